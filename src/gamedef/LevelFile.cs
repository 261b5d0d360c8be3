/*
 * Protobuf-net contract that wraps repeated field 1 of LevelDefine records, so every level is
 * encoded or decoded together as one message.
 */
using System;
using System.Collections.Generic;

namespace gamedef
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelFile")]
  public partial class LevelFile : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly list with no setter: protobuf-net appends decoded levels to this same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<gamedef.LevelDefine> _Property = new global::System.Collections.Generic.List<gamedef.LevelDefine>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<gamedef.LevelDefine> Property
    {
      get { return _Property; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
