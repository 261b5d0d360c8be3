/*
 * Protobuf-net contract that wraps repeated field 1 of GameGuideDefine records, so every guide
 * step is encoded or decoded together as one message.
 */
using System;
using System.Collections.Generic;

namespace gamedef
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameGuideFile")]
  public partial class GameGuideFile : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly list with no setter: protobuf-net appends decoded steps to this same instance
    /// rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<gamedef.GameGuideDefine> _Property = new global::System.Collections.Generic.List<gamedef.GameGuideDefine>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<gamedef.GameGuideDefine> Property
    {
      get { return _Property; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
