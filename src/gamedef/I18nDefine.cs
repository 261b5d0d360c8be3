/*
 * Protobuf-net contract that pairs a Key string with a Content string under fields 1 and 2. Both
 * start empty, and an empty value is omitted when writing, so it reads back as empty rather than
 * null.
 */
using System;

namespace gamedef
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"I18nDefine")]
  public partial class I18nDefine : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The initializer and DefaultValue("") agree, so after a round trip an omitted key and an
    /// empty key cannot be told apart.
    /// </summary>
    private string _Key = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Key
    {
      get { return _Key; }
      set { _Key = value; }
    }
    private string _Content = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Content
    {
      get { return _Content; }
      set { _Content = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
