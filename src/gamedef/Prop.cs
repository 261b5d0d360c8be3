/*
 * Defines protobuf-net message contracts for prop records. PropDefine holds one record's numbers
 * and strings under tags 1 to 11. PropFile wraps a repeated tag-1 field of PropDefine messages, so
 * a whole table serializes as one PropFile. The serializer reads and writes through the public
 * properties, which only get and set their backing fields. Both types keep unrecognised fields in
 * an extension object, so reading and then writing again preserves them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace gamedef
{
    /// <summary>
    /// The wire format depends only on the tag numbers, not on property names. Renaming a property
    /// leaves existing data readable, but renumbering a tag does not.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PropDefine")]
    public class PropDefine : global::ProtoBuf.IExtensible
    {
        public PropDefine() {}
        private uint _ID;
        /// <summary>
        /// TwosComplement on a uint is a plain varint: an ID of 300 is written as AC 02 after a
        /// one-byte key. Because DefaultValue is 0, an ID of 0 is not written at all and reads back
        /// as 0, so 0 cannot be told apart from absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// Strings start empty rather than null, so a record read from a stream without tag 2 still
        /// has a usable Name. Because the default is also empty, an empty Name is left out on
        /// write.
        /// </summary>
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
        private float _Value;
        /// <summary>
        /// A FixedSize float always takes four bytes. The key for tag 4 is (4 &lt;&lt; 3) | 5 = 37,
        /// followed by the single-precision value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Value", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        private uint _LinkShopID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"LinkShopID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint LinkShopID
        {
            get { return _LinkShopID; }
            set { _LinkShopID = value; }
        }
        private string _IconName = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"IconName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string IconName
        {
            get { return _IconName; }
            set { _IconName = value; }
        }
        private float _CoolingTime;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"CoolingTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
        public float CoolingTime
        {
            get { return _CoolingTime; }
            set { _CoolingTime = value; }
        }
        /// <summary>
        /// Stored and serialized as one string. This class does not parse or validate its contents,
        /// and the same holds for tags 9 to 11.
        /// </summary>
        private string _FreeBoxProb = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"FreeBoxProb", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string FreeBoxProb
        {
            get { return _FreeBoxProb; }
            set { _FreeBoxProb = value; }
        }
        private string _MechaBoxProb = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"MechaBoxProb", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string MechaBoxProb
        {
            get { return _MechaBoxProb; }
            set { _MechaBoxProb = value; }
        }
        private string _FreeBoxProbNum = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"FreeBoxProbNum", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string FreeBoxProbNum
        {
            get { return _FreeBoxProbNum; }
            set { _FreeBoxProbNum = value; }
        }
        private string _MechaBoxProbNum = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"MechaBoxProbNum", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string MechaBoxProbNum
        {
            get { return _MechaBoxProbNum; }
            set { _MechaBoxProbNum = value; }
        }

        /// <summary>
        /// Holds unknown fields met while deserializing. Extensible.GetExtensionObject creates it
        /// only when createIfMissing is true, so it stays null for records without unknown fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PropFile")]
    public class PropFile : global::ProtoBuf.IExtensible
    {
        public PropFile() {}
        
        /// <summary>
        /// The list is created once and has no setter, so protobuf-net fills it by adding items.
        /// Deserializing into a PropFile that already has entries appends to them rather than
        /// replacing them. Each entry is written as its own length-delimited tag-1 record, in list
        /// order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PropDefine> _Property = new global::System.Collections.Generic.List<PropDefine>();
        [global::ProtoBuf.ProtoMember(1, Name = @"Property", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PropDefine> Property
        {
            get { return _Property; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
