/*
 * Declares protobuf-net contracts for special skills. SpecialSkillDefine holds an ID and three
 * strings under tags 1 to 4. SpecialSkillFile carries a list of them as repeated tag 1, the same
 * record-plus-file shape used for props and signs.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace gamedef
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SpecialSkillDefine")]
    public class SpecialSkillDefine : global::ProtoBuf.IExtensible
    {
        public SpecialSkillDefine() {}

        /// <summary>
        /// The uint ID is written as a varint. An ID of 0 matches the default and is omitted, so it
        /// cannot be told apart from no ID.
        /// </summary>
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
        private string _Icon = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Icon", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }
        private string _Desc = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Desc", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string Desc
        {
            get { return _Desc; }
            set { _Desc = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SpecialSkillFile")]
    public class SpecialSkillFile : global::ProtoBuf.IExtensible
    {
        public SpecialSkillFile() {}
        
        /// <summary>
        /// The list is getter-only and created up front, so protobuf-net appends deserialized
        /// entries to it. On write, entries go out in list order, each as its own length-delimited
        /// tag-1 record.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SpecialSkillDefine> _Property = new global::System.Collections.Generic.List<SpecialSkillDefine>();
        [global::ProtoBuf.ProtoMember(1, Name = @"Property", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SpecialSkillDefine> Property
        {
            get { return _Property; }
        }

        /// <summary>
        /// Created only when the serializer needs to keep unknown fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
