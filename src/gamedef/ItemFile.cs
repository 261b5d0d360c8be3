/*
 * Protobuf-net contract that wraps repeated field 1 of ItemDefine records, so every item is
 * encoded or decoded together as one message.
 */
using System;
using System.Collections.Generic;

namespace gamedef
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemFile")]
  public partial class ItemFile : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly list with no setter: protobuf-net appends decoded items to this same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<gamedef.ItemDefine> _Property = new global::System.Collections.Generic.List<gamedef.ItemDefine>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<gamedef.ItemDefine> Property
    {
      get { return _Property; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
