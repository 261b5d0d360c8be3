/*
 * Defines a mission record as a protobuf-net message with five optional members on tags 1 to 5,
 * each a plain get/set over a private field. Zero and empty values equal their DefaultValue and
 * are left off the wire. Tags the contract does not know go to the extension object kept for
 * IExtensible.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace gamedef
{
  [Serializable, ProtoContract(Name="MissionDefine")]
  public class MissionDefine : IExtensible
  {
    private uint _ID;
    private string _Desc = string.Empty;
    private string _Operation = string.Empty;
    private uint _LinkMissionID;
    private int _MissionType;
    private IExtension extensionObject;

    public MissionDefine()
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

    [ProtoMember(2, IsRequired=false, Name="Desc", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Desc
    {
      get
      {
        return this._Desc;
      }
      set
      {
        this._Desc = value;
      }
    }

    [ProtoMember(3, IsRequired=false, Name="Operation", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Operation
    {
      get
      {
        return this._Operation;
      }
      set
      {
        this._Operation = value;
      }
    }

    /// <summary>
    /// LinkMissionID is only a number here. Nothing in this class looks it up or checks that a
    /// mission with that ID exists.
    /// </summary>
    [ProtoMember(4, IsRequired=false, Name="LinkMissionID", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
    public uint LinkMissionID
    {
      get
      {
        return this._LinkMissionID;
      }
      set
      {
        this._LinkMissionID = value;
      }
    }

    /// <summary>
    /// MissionType is a plain int, so any value, including a negative one, passes through
    /// unchanged.
    /// </summary>
    [ProtoMember(5, IsRequired=false, Name="MissionType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int MissionType
    {
      get
      {
        return this._MissionType;
      }
      set
      {
        this._MissionType = value;
      }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
