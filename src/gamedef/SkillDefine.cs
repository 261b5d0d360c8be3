/*
 * Defines the protobuf-net contract for one skill record, mapping seventeen properties onto tags 1
 * to 3 and 5 to 18. The fields are varint integers, a varint bool, four-byte floats and
 * length-prefixed strings. Properties only wrap their backing fields. Each field's DefaultValue
 * matches its zero or empty starting value, so unset fields are skipped on write and come back as
 * zero or empty on read. Tags this contract does not map, including any field 4 in incoming data,
 * are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace gamedef
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillDefine")]
    public class SkillDefine : global::ProtoBuf.IExtensible
    {
        public SkillDefine() {}

        private uint _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _Name = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _Desc = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Desc", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string Desc
        {
            get { return _Desc; }
            set { _Desc = value; }
        }
        private float _ATK;
        /// <summary>
        /// ATK takes tag 5. No member of this contract carries tag 4, so a tag-4 field in a stream
        /// is not mapped to any property and is held only in the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ATK", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float ATK
        {
            get { return _ATK; }
            set { _ATK = value; }
        }
        private bool _IsAttackObstacle;
        /// <summary>
        /// The bool is encoded as a varint 0 or 1. Because false is the default, only true is
        /// written, as key (6 &lt;&lt; 3) | 0 = 48 followed by 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"IsAttackObstacle", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsAttackObstacle
        {
            get { return _IsAttackObstacle; }
            set { _IsAttackObstacle = value; }
        }
        private float _Radius;
        /// <summary>
        /// Radius, SkillTime and CoolingTime are all four-byte floats. A value of exactly 0 is
        /// omitted on write, so a skill with no cooling time spends no bytes on that field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float Radius
        {
            get { return _Radius; }
            set { _Radius = value; }
        }
        private float _SkillTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"SkillTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float SkillTime
        {
            get { return _SkillTime; }
            set { _SkillTime = value; }
        }
        private float _CoolingTime;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"CoolingTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float CoolingTime
        {
            get { return _CoolingTime; }
            set { _CoolingTime = value; }
        }
        private string _SkillResName = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"SkillResName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string SkillResName
        {
            get { return _SkillResName; }
            set { _SkillResName = value; }
        }
        private string _IconName = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"IconName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string IconName
        {
            get { return _IconName; }
            set { _IconName = value; }
        }
        /// <summary>
        /// Values is kept as a single string, like Consume and MapSkillType, and this class does
        /// not split or check its contents.
        /// </summary>
        private string _Values = string.Empty;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"Values", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string Values
        {
            get { return _Values; }
            set { _Values = value; }
        }
        private int _Sort;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"Sort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Sort
        {
            get { return _Sort; }
            set { _Sort = value; }
        }
        private string _Consume = string.Empty;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"Consume", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string Consume
        {
            get { return _Consume; }
            set { _Consume = value; }
        }
        /// <summary>
        /// MaxLevel is a signed int encoded as TwosComplement, so a negative value would take ten
        /// bytes on the wire. The default of 0 is not written.
        /// </summary>
        private int _MaxLevel;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"MaxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int MaxLevel
        {
            get { return _MaxLevel; }
            set { _MaxLevel = value; }
        }
        private string _NameIcon = string.Empty;
        /// <summary>
        /// From tag 16 onward the field key needs two varint bytes: (16 &lt;&lt; 3) | 2 = 130
        /// encodes as 82 01. NameIcon, MapSkillType and ShopLink therefore each cost one more byte
        /// of overhead than fields with lower tags.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"NameIcon", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string NameIcon
        {
            get { return _NameIcon; }
            set { _NameIcon = value; }
        }
        private string _MapSkillType = string.Empty;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"MapSkillType", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string MapSkillType
        {
            get { return _MapSkillType; }
            set { _MapSkillType = value; }
        }
        private uint _ShopLink;
        /// <summary>
        /// ShopLink is an unsigned varint whose key is (18 &lt;&lt; 3) | 0 = 144, written as 90 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"ShopLink", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ShopLink
        {
            get { return _ShopLink; }
            set { _ShopLink = value; }
        }
        /// <summary>
        /// Created only when the serializer has unknown fields to store, and written back out with
        /// the record.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
