/*
 * Wraps a list of PackageDefine entries as a protobuf-net message whose field 1 repeats once per
 * entry.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

namespace gamedef
{
    [Serializable]
    [ProtoContract(Name = @"PackageFile")]
    public class PackageFile : global::ProtoBuf.IExtensible
    {
        private readonly List<PackageDefine> _Property = new List<PackageDefine>();

        [global::ProtoBuf.ProtoMember(1, Name = @"Property", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PackageDefine> Property
        {
            get { return _Property; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Passes createIfMissing through to protobuf-net, which allocates extensionObject only
        /// when asked and otherwise returns the existing one, possibly null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
