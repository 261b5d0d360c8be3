/*
 * Defines a package record as a protobuf-net message on tags 1 to 13, each property a plain
 * get/set over a private field. Four link members are strings while LinkShopID is a number.
 * Nothing in this class splits, parses or resolves those strings, so they pass through exactly as
 * stored. Members equal to their default are not written, and unknown tags are kept through
 * IExtensible.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace gamedef
{
  [Serializable, ProtoContract(Name="PackageDefine")]
  public class PackageDefine : IExtensible
  {
    private uint _ID;
    private string _Name = string.Empty;
    private string _LinkPropID = string.Empty;
    private string _LinkItemID = string.Empty;
    /// <summary>
    /// This mecha link is a string, unlike PlotDefine.LinkMechaID, which is a uint. The caller must
    /// convert one or the other before comparing them.
    /// </summary>
    private string _LinkMechaID = string.Empty;
    private int _HostType;
    private float _LimitInterval;
    private string _NameIcon = string.Empty;
    private string _Desc = string.Empty;
    private uint _LinkShopID;
    private string _LinkMapSkillID = string.Empty;
    private bool _IsRepeat;
    private string _AllSort = string.Empty;
    private IExtension extensionObject;

    public PackageDefine()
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

    [ProtoMember(3, IsRequired=false, Name="LinkPropID", DataFormat=DataFormat.Default), DefaultValue("")]
    public string LinkPropID
    {
      get
      {
        return this._LinkPropID;
      }
      set
      {
        this._LinkPropID = value;
      }
    }

    [ProtoMember(4, IsRequired=false, Name="LinkItemID", DataFormat=DataFormat.Default), DefaultValue("")]
    public string LinkItemID
    {
      get
      {
        return this._LinkItemID;
      }
      set
      {
        this._LinkItemID = value;
      }
    }

    [ProtoMember(5, IsRequired=false, Name="LinkMechaID", DataFormat=DataFormat.Default), DefaultValue("")]
    public string LinkMechaID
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

    [ProtoMember(6, IsRequired=false, Name="HostType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int HostType
    {
      get
      {
        return this._HostType;
      }
      set
      {
        this._HostType = value;
      }
    }

    /// <summary>
    /// LimitInterval is a fixed 4-byte float. A value of 0f is not written and reads back as 0f.
    /// </summary>
    [ProtoMember(7, IsRequired=false, Name="LimitInterval", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
    public float LimitInterval
    {
      get
      {
        return this._LimitInterval;
      }
      set
      {
        this._LimitInterval = value;
      }
    }

    [ProtoMember(8, IsRequired=false, Name="NameIcon", DataFormat=DataFormat.Default), DefaultValue("")]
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

    [ProtoMember(9, IsRequired=false, Name="Desc", DataFormat=DataFormat.Default), DefaultValue("")]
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
    /// The key byte for tag 10 as a varint is (10 &lt;&lt; 3) | 0 = 0x50. A shop ID of 0 is
    /// omitted.
    /// </summary>
    [ProtoMember(10, IsRequired=false, Name="LinkShopID", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
    public uint LinkShopID
    {
      get
      {
        return this._LinkShopID;
      }
      set
      {
        this._LinkShopID = value;
      }
    }

    [ProtoMember(11, IsRequired=false, Name="LinkMapSkillID", DataFormat=DataFormat.Default), DefaultValue("")]
    public string LinkMapSkillID
    {
      get
      {
        return this._LinkMapSkillID;
      }
      set
      {
        this._LinkMapSkillID = value;
      }
    }

    /// <summary>
    /// IsRepeat false is the default and is not written. Data that never sets it and data that sets
    /// it to false therefore read back the same.
    /// </summary>
    [ProtoMember(12, IsRequired=false, Name="IsRepeat", DataFormat=DataFormat.Default), DefaultValue(false)]
    public bool IsRepeat
    {
      get
      {
        return this._IsRepeat;
      }
      set
      {
        this._IsRepeat = value;
      }
    }

    /// <summary>
    /// AllSort is a string, unlike the int Sort on MechaDefine. Any ordering it encodes is applied
    /// outside this class.
    /// </summary>
    [ProtoMember(13, IsRequired=false, Name="AllSort", DataFormat=DataFormat.Default), DefaultValue("")]
    public string AllSort
    {
      get
      {
        return this._AllSort;
      }
      set
      {
        this._AllSort = value;
      }
    }
    /// <summary>
    /// Returns the stored extension object, creating it only when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
