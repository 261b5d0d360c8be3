/*
 * Protobuf-net contract that wraps repeated field 1 of GameConfigDefine records, so the full set
 * is encoded or decoded as one message, with unknown fields kept in the extension object.
 */
using System;
using System.Collections.Generic;

namespace gamedef
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameConfigFile")]
  public partial class GameConfigFile : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly list with no setter: protobuf-net adds decoded records into this same instance, so
    /// callers change its contents, never the reference.
    /// </summary>
    private readonly global::System.Collections.Generic.List<gamedef.GameConfigDefine> _Property = new global::System.Collections.Generic.List<gamedef.GameConfigDefine>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<gamedef.GameConfigDefine> Property
    {
      get { return _Property; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
