/*
 * Wraps a list of MissionDefine entries as a protobuf-net message, with each repeated field 1
 * value decoded into one entry of Property.
 */
using System;
using System.Collections.Generic;

namespace gamedef
{
    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"MissionFile")]
    public class MissionFile : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and exposed through a getter-only property, so deserialization
        /// appends to this existing list rather than replacing it.
        /// </summary>
        private readonly List<MissionDefine> _Property = new List<MissionDefine>();

        [global::ProtoBuf.ProtoMember(1, Name = @"Property", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MissionDefine> Property
        {
            get { return _Property; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
