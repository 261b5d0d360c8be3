/*
 * Carries one monster's definition as a protobuf-net message on tags 1 to 10, each property a
 * plain get/set over a private field. Reading fills whichever tags are present and leaves the rest
 * at their initial values: 0, 0f or an empty string. Nothing here parses Position or checks ranges
 * for DropRate or Scale, so callers receive the raw values.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace gamedef
{
  [Serializable, ProtoContract(Name="MonsterDefine")]
  public class MonsterDefine : IExtensible
  {
    private uint _ID;
    private string _Name = string.Empty;
    private string _Desc = string.Empty;
    private float _DropRate;
    private int _DropType;
    private string _ResName = string.Empty;
    private float _Scale;
    private string _Position = string.Empty;
    private string _IconName = string.Empty;
    private int _ShowLevel;
    private IExtension extensionObject;

    public MonsterDefine()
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

    [ProtoMember(2, IsRequired=false, Name="Name", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Name
    {
      get
      {
        return this._Name;
      }
      set
      {
        this._Name = value;
      }
    }

    [ProtoMember(3, IsRequired=false, Name="Desc", DataFormat=DataFormat.Default), DefaultValue("")]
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

    /// <summary>
    /// DropRate is stored as a 4-byte float with no clamping. Values outside any 0 to 1 range
    /// survive a round trip unchanged.
    /// </summary>
    [ProtoMember(4, IsRequired=false, Name="DropRate", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
    public float DropRate
    {
      get
      {
        return this._DropRate;
      }
      set
      {
        this._DropRate = value;
      }
    }

    [ProtoMember(5, IsRequired=false, Name="DropType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int DropType
    {
      get
      {
        return this._DropType;
      }
      set
      {
        this._DropType = value;
      }
    }

    [ProtoMember(6, IsRequired=false, Name="ResName", DataFormat=DataFormat.Default), DefaultValue("")]
    public string ResName
    {
      get
      {
        return this._ResName;
      }
      set
      {
        this._ResName = value;
      }
    }

    /// <summary>
    /// Float members start at 0f. A monster record without a Scale tag therefore reads back with
    /// Scale 0, not 1.
    /// </summary>
    [ProtoMember(7, IsRequired=false, Name="Scale", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
    public float Scale
    {
      get
      {
        return this._Scale;
      }
      set
      {
        this._Scale = value;
      }
    }

    /// <summary>
    /// Position is carried as a plain string. Any structure inside it is interpreted by code
    /// outside this class.
    /// </summary>
    [ProtoMember(8, IsRequired=false, Name="Position", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Position
    {
      get
      {
        return this._Position;
      }
      set
      {
        this._Position = value;
      }
    }

    [ProtoMember(9, IsRequired=false, Name="IconName", DataFormat=DataFormat.Default), DefaultValue("")]
    public string IconName
    {
      get
      {
        return this._IconName;
      }
      set
      {
        this._IconName = value;
      }
    }

    [ProtoMember(10, IsRequired=false, Name="ShowLevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int ShowLevel
    {
      get
      {
        return this._ShowLevel;
      }
      set
      {
        this._ShowLevel = value;
      }
    }
    /// <summary>
    /// Unknown tags, such as 11 and above, are stored through this extension object and written
    /// back when the record is serialized again.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
