/*
 * Protobuf-net message for a table of shop rows. Field 1 is a repeated ShopDefine kept in a list
 * made at construction and exposed with no setter, so deserializing adds rows to that list. Fields
 * outside the contract are kept in the extension object.
 */
using System;
using System.Collections.Generic;

namespace gamedef
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopFile")]
  public partial class ShopFile : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<gamedef.ShopDefine> _Property = new global::System.Collections.Generic.List<gamedef.ShopDefine>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<gamedef.ShopDefine> Property
    {
      get { return _Property; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
