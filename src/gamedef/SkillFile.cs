/*
 * Protobuf-net message for a table of skill rows, read by SkillConfigHelper through a Find on ID.
 * Field 1 fills a list that is made once and has no setter. The extension object holds any fields
 * that the contract does not declare.
 */
using System;
using System.Collections.Generic;

namespace gamedef
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillFile")]
  public partial class SkillFile : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<gamedef.SkillDefine> _Property = new global::System.Collections.Generic.List<gamedef.SkillDefine>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<gamedef.SkillDefine> Property
    {
      get { return _Property; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
