/*
 * Describes sign records as protobuf-net contracts. SignDefine carries an ID and four string
 * fields. SignFile collects any number of them in a repeated tag-1 field, so a whole table
 * round-trips as one message. Both types keep unknown fields in an extension object that is
 * created only when needed.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace gamedef
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SignDefine")]
    public class SignDefine : global::ProtoBuf.IExtensible
    {
        public SignDefine() {}

        private uint _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// An empty DayName equals the declared default, so it is not written and reads back as
        /// empty rather than null.
        /// </summary>
        private string _DayName = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"DayName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string DayName
        {
            get { return _DayName; }
            set { _DayName = value; }
        }
        private string _Icon = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Icon", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }
        /// <summary>
        /// RewardIDs and RewardCounts are separate strings under tags 4 and 5. Nothing in this
        /// class ties their contents together, so whoever builds or reads the record must keep them
        /// consistent.
        /// </summary>
        private string _RewardIDs = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"RewardIDs", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string RewardIDs
        {
            get { return _RewardIDs; }
            set { _RewardIDs = value; }
        }
        private string _RewardCounts = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"RewardCounts", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string RewardCounts
        {
            get { return _RewardCounts; }
            set { _RewardCounts = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SignFile")]
    public class SignFile : global::ProtoBuf.IExtensible
    {
        public SignFile() {}
        
        /// <summary>
        /// The list is readonly and has no setter, so deserialization adds SignDefine entries to
        /// the existing list. Reading into a non-empty SignFile therefore appends to it. An empty
        /// list writes no bytes at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SignDefine> _Property = new global::System.Collections.Generic.List<SignDefine>();
        [global::ProtoBuf.ProtoMember(1, Name = @"Property", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SignDefine> Property
        {
            get { return _Property; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
