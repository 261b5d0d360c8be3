/*
 * Protobuf-net contract that wraps repeated field 1 of I18nDefine entries, so the full key and
 * content table is encoded as one message.
 */
using System;
using System.Collections.Generic;

namespace gamedef
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"I18nFile")]
  public partial class I18nFile : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly list with no setter: protobuf-net adds decoded entries into this same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<gamedef.I18nDefine> _Property = new global::System.Collections.Generic.List<gamedef.I18nDefine>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<gamedef.I18nDefine> Property
    {
      get { return _Property; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
