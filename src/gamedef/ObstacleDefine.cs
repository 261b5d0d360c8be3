/*
 * Describes an obstacle record as a protobuf-net message with members on tags 1, 2, 3 and 5, each
 * a plain get/set over a private field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace gamedef
{
  [Serializable, ProtoContract(Name="ObstacleDefine")]
  public class ObstacleDefine : IExtensible
  {
    private uint _ID;
    private string _DropTower = string.Empty;
    private int _DropPower;
    private bool _isBuild;
    private IExtension extensionObject;

    public ObstacleDefine()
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

    [ProtoMember(2, IsRequired=false, Name="DropTower", DataFormat=DataFormat.Default), DefaultValue("")]
    public string DropTower
    {
      get
      {
        return this._DropTower;
      }
      set
      {
        this._DropTower = value;
      }
    }

    [ProtoMember(3, IsRequired=false, Name="DropPower", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int DropPower
    {
      get
      {
        return this._DropPower;
      }
      set
      {
        this._DropPower = value;
      }
    }

    /// <summary>
    /// No member uses tag 4, so a tag 4 value in incoming data is kept in the extension object
    /// rather than set on a property. A bool false equals the DefaultValue and is not written. True
    /// goes out as key 0x28, that is (5 &lt;&lt; 3) | 0, followed by 0x01.
    /// </summary>
    [ProtoMember(5, IsRequired=false, Name="isBuild", DataFormat=DataFormat.Default), DefaultValue(false)]
    public bool isBuild
    {
      get
      {
        return this._isBuild;
      }
      set
      {
        this._isBuild = value;
      }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
