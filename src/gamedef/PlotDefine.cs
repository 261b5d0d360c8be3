/*
 * Holds one plot entry as a protobuf-net message: an ID, a text Content, and two numeric links on
 * tags 2 and 4. Each is a plain get/set over a private field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace gamedef
{
  [Serializable, ProtoContract(Name="PlotDefine")]
  public class PlotDefine : IExtensible
  {
    private uint _ID;
    private uint _LinkMechaID;
    private string _Content = string.Empty;
    private uint _LinkMonsterID;
    private IExtension extensionObject;

    public PlotDefine()
    {
    }

    [ProtoMember(1, IsRequired=false, Name="ID", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
    public uint ID
    {
      get
      {
        return this._ID;
      }
      set
      {
        this._ID = value;
      }
    }

    /// <summary>
    /// LinkMechaID and LinkMonsterID are varint uints with 0 as the default, which is not written.
    /// A plot with no link set reads back with 0 in both.
    /// </summary>
    [ProtoMember(2, IsRequired=false, Name="LinkMechaID", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
    public uint LinkMechaID
    {
      get
      {
        return this._LinkMechaID;
      }
      set
      {
        this._LinkMechaID = value;
      }
    }

    /// <summary>
    /// Content is length-delimited under key 0x1A, which is (3 &lt;&lt; 3) | 2.
    /// </summary>
    [ProtoMember(3, IsRequired=false, Name="Content", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Content
    {
      get
      {
        return this._Content;
      }
      set
      {
        this._Content = value;
      }
    }

    [ProtoMember(4, IsRequired=false, Name="LinkMonsterID", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
    public uint LinkMonsterID
    {
      get
      {
        return this._LinkMonsterID;
      }
      set
      {
        this._LinkMonsterID = value;
      }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
