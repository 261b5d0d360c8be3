/*
 * Holds one mecha's definition record as a protobuf-net message. Each public property is a plain
 * get/set over a private field and carries the wire tag, encoding and default that protobuf-net
 * uses to read and write it. The serializer may set properties in any order while reading, so no
 * call order is needed. Nothing here validates or resolves the values; the ID-style members are
 * just numbers. Fields the contract does not know are kept through the explicit IExtensible
 * member, so re-serializing a loaded record writes them back.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace gamedef
{
  [Serializable, ProtoContract(Name="MechaDefine")]
  public class MechaDefine : IExtensible
  {
    /// <summary>
    /// Backing fields are declared in a different order from the wire tags. Only the ProtoMember
    /// numbers decide the encoding, so reordering these declarations changes nothing on the wire.
    /// </summary>
    private uint _ID;
    private float _ResurrectionTime;
    private float _AttackRadius;
    private float _ATK;
    private float _AttackRate;
    private float _MaxHP;
    private uint _LinkSkillID;
    private uint _LinkSupportSkillID;
    private int _Sort;
    private int _DefaultStar;
    private uint _PassiveSkillID;
    private float _Crit;
    private int _TargetStar;
    private int _StopCount;
    private float _AttackInterval;
    private uint _LinkPackageID;
    /// <summary>
    /// Strings start as empty rather than null. An unset or omitted field therefore reads back as
    /// "" and matches the DefaultValue("") on its property.
    /// </summary>
    private string _Name = string.Empty;
    private string _Desc = string.Empty;
    private string _ResName = string.Empty;
    private string _EvaluateName = string.Empty;
    private string _Radar = string.Empty;
    private string _Consume = string.Empty;
    private string _EvolutionConsume = string.Empty;
    private string _HeadIcon = string.Empty;
    private string _NameIcon = string.Empty;
    private string _UpStarType = string.Empty;
    private string _UpStarCount = string.Empty;
    /// <summary>
    /// Storage for unknown fields, filled through Extensible.GetExtensionObject. It stays null
    /// until something asks for it with createIfMissing true.
    /// </summary>
    private IExtension extensionObject;

    public MechaDefine()
    {
    }

    /// <summary>
    /// Tag 1 is written as a varint. Its key byte is (1 &lt;&lt; 3) | 0 = 0x08, and an ID of 300
    /// follows as 0xAC 0x02. Because of DefaultValue, an ID of 0 is not written at all, and a
    /// reader leaves the field at 0.
    /// </summary>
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
    /// Strings use wire type 2, which is length-delimited. Tag 2 gives key byte 0x12, followed by
    /// the UTF-8 byte count and then the bytes.
    /// </summary>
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
    /// FixedSize floats are written as 4 little-endian bytes after key (4 &lt;&lt; 3) | 5 = 0x25,
    /// so each takes 5 bytes whatever the value. The exception is 0, which DefaultValue lets the
    /// writer skip.
    /// </summary>
    [ProtoMember(4, IsRequired=false, Name="ResurrectionTime", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
    public float ResurrectionTime
    {
      get
      {
        return this._ResurrectionTime;
      }
      set
      {
        this._ResurrectionTime = value;
      }
    }

    [ProtoMember(5, IsRequired=false, Name="AttackRadius", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
    public float AttackRadius
    {
      get
      {
        return this._AttackRadius;
      }
      set
      {
        this._AttackRadius = value;
      }
    }

    [ProtoMember(6, IsRequired=false, Name="ATK", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
    public float ATK
    {
      get
      {
        return this._ATK;
      }
      set
      {
        this._ATK = value;
      }
    }

    [ProtoMember(7, IsRequired=false, Name="AttackRate", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
    public float AttackRate
    {
      get
      {
        return this._AttackRate;
      }
      set
      {
        this._AttackRate = value;
      }
    }

    [ProtoMember(8, IsRequired=false, Name="MaxHP", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
    public float MaxHP
    {
      get
      {
        return this._MaxHP;
      }
      set
      {
        this._MaxHP = value;
      }
    }

    /// <summary>
    /// Tag numbers are the contract with whatever produced the data. Changing 9 here, or swapping
    /// it with another member's number, makes existing data land in the wrong property or in the
    /// extension object.
    /// </summary>
    [ProtoMember(9, IsRequired=false, Name="LinkSkillID", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
    public uint LinkSkillID
    {
      get
      {
        return this._LinkSkillID;
      }
      set
      {
        this._LinkSkillID = value;
      }
    }

    [ProtoMember(10, IsRequired=false, Name="LinkSupportSkillID", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
    public uint LinkSupportSkillID
    {
      get
      {
        return this._LinkSupportSkillID;
      }
      set
      {
        this._LinkSupportSkillID = value;
      }
    }

    [ProtoMember(11, IsRequired=false, Name="ResName", DataFormat=DataFormat.Default), DefaultValue("")]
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
    /// Signed ints with TwosComplement are plain varints, not zigzag. A Sort of 5 takes one byte,
    /// but -1 is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [ProtoMember(12, IsRequired=false, Name="Sort", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int Sort
    {
      get
      {
        return this._Sort;
      }
      set
      {
        this._Sort = value;
      }
    }

    [ProtoMember(13, IsRequired=false, Name="EvaluateName", DataFormat=DataFormat.Default), DefaultValue("")]
    public string EvaluateName
    {
      get
      {
        return this._EvaluateName;
      }
      set
      {
        this._EvaluateName = value;
      }
    }

    [ProtoMember(14, IsRequired=false, Name="DefaultStar", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int DefaultStar
    {
      get
      {
        return this._DefaultStar;
      }
      set
      {
        this._DefaultStar = value;
      }
    }

    [ProtoMember(15, IsRequired=false, Name="PassiveSkillID", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
    public uint PassiveSkillID
    {
      get
      {
        return this._PassiveSkillID;
      }
      set
      {
        this._PassiveSkillID = value;
      }
    }

    /// <summary>
    /// From tag 16 on, the key needs two bytes: (16 &lt;&lt; 3) | 2 = 130 encodes as 0x82 0x01.
    /// </summary>
    [ProtoMember(16, IsRequired=false, Name="Radar", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Radar
    {
      get
      {
        return this._Radar;
      }
      set
      {
        this._Radar = value;
      }
    }

    [ProtoMember(17, IsRequired=false, Name="Crit", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
    public float Crit
    {
      get
      {
        return this._Crit;
      }
      set
      {
        this._Crit = value;
      }
    }

    [ProtoMember(18, IsRequired=false, Name="Consume", DataFormat=DataFormat.Default), DefaultValue("")]
    public string Consume
    {
      get
      {
        return this._Consume;
      }
      set
      {
        this._Consume = value;
      }
    }

    [ProtoMember(19, IsRequired=false, Name="TargetStar", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int TargetStar
    {
      get
      {
        return this._TargetStar;
      }
      set
      {
        this._TargetStar = value;
      }
    }

    [ProtoMember(20, IsRequired=false, Name="StopCount", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int StopCount
    {
      get
      {
        return this._StopCount;
      }
      set
      {
        this._StopCount = value;
      }
    }

    [ProtoMember(21, IsRequired=false, Name="EvolutionConsume", DataFormat=DataFormat.Default), DefaultValue("")]
    public string EvolutionConsume
    {
      get
      {
        return this._EvolutionConsume;
      }
      set
      {
        this._EvolutionConsume = value;
      }
    }

    [ProtoMember(22, IsRequired=false, Name="HeadIcon", DataFormat=DataFormat.Default), DefaultValue("")]
    public string HeadIcon
    {
      get
      {
        return this._HeadIcon;
      }
      set
      {
        this._HeadIcon = value;
      }
    }

    [ProtoMember(23, IsRequired=false, Name="AttackInterval", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
    public float AttackInterval
    {
      get
      {
        return this._AttackInterval;
      }
      set
      {
        this._AttackInterval = value;
      }
    }

    [ProtoMember(24, IsRequired=false, Name="NameIcon", DataFormat=DataFormat.Default), DefaultValue("")]
    public string NameIcon
    {
      get
      {
        return this._NameIcon;
      }
      set
      {
        this._NameIcon = value;
      }
    }

    [ProtoMember(25, IsRequired=false, Name="UpStarType", DataFormat=DataFormat.Default), DefaultValue("")]
    public string UpStarType
    {
      get
      {
        return this._UpStarType;
      }
      set
      {
        this._UpStarType = value;
      }
    }

    [ProtoMember(26, IsRequired=false, Name="UpStarCount", DataFormat=DataFormat.Default), DefaultValue("")]
    public string UpStarCount
    {
      get
      {
        return this._UpStarCount;
      }
      set
      {
        this._UpStarCount = value;
      }
    }

    /// <summary>
    /// Tag 27 is the highest number in this contract. A new member needs a number not already taken
    /// by any member here, or it will clash with existing data.
    /// </summary>
    [ProtoMember(27, IsRequired=false, Name="LinkPackageID", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
    public uint LinkPackageID
    {
      get
      {
        return this._LinkPackageID;
      }
      set
      {
        this._LinkPackageID = value;
      }
    }
    /// <summary>
    /// This is an explicit implementation, so it is reachable only through IExtensible. The field
    /// is passed by ref so the helper can create and store the extension object when
    /// createIfMissing is true. With false, it returns whatever is stored, which may be null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
