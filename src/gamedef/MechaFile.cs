/*
 * Wraps a list of MechaDefine entries as a protobuf-net message whose field 1 carries them, so a
 * serialized file decodes into one MechaFile holding every entry in order.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

namespace gamedef
{
    /// <summary>
    /// MechaFile
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"MechaFile")]
    public class MechaFile : global::ProtoBuf.IExtensible
    {
        private readonly List<MechaDefine> _Property = new List<MechaDefine>();

        [global::ProtoBuf.ProtoMember(1, Name = @"Property", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MechaDefine> Property
        {
            get { return _Property; }
        }

        /// <summary>
        /// Holds fields the contract does not declare, created on first request so they are kept
        /// when the message is read and written again.
        /// </summary>
        private IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
