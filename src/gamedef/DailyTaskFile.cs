/*
 * Protobuf-net contract that holds a list of DailyTaskDefine records under repeated field 1, so
 * the whole set can be encoded or decoded as one message. Fields it does not recognise are kept in
 * the extension object.
 */
using System;
using System.Collections.Generic;

namespace gamedef
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyTaskFile")]
  public partial class DailyTaskFile : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net adds decoded records into this same
    /// instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<gamedef.DailyTaskDefine> _Property = new global::System.Collections.Generic.List<gamedef.DailyTaskDefine>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<gamedef.DailyTaskDefine> Property
    {
      get { return _Property; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
