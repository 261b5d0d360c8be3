/*
 * Protobuf-net contract for one guide step, made of an unsigned ID, text and button path strings,
 * a NextGuide string, an IsClone flag and a float delay. All members are optional and have
 * defaults that match their initializers. Zero, false and empty values are therefore left out when
 * writing and restored by the initializers when reading.
 */
using System;

namespace gamedef
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameGuideDefine")]
  public partial class GameGuideDefine : global::ProtoBuf.IExtensible
  {
    private uint _ID;
    /// <summary>
    /// A uint with TwosComplement is a plain varint, so an ID below 128 takes one byte after the
    /// key and ID 300 takes two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    private string _GuideText = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"GuideText", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string GuideText
    {
      get { return _GuideText; }
      set { _GuideText = value; }
    }
    private string _ButtonPath = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ButtonPath", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ButtonPath
    {
      get { return _ButtonPath; }
      set { _ButtonPath = value; }
    }
    /// <summary>
    /// NextGuide is stored as a string, not as a uint like ID, and an empty value is omitted on the
    /// wire.
    /// </summary>
    private string _NextGuide = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"NextGuide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string NextGuide
    {
      get { return _NextGuide; }
      set { _NextGuide = value; }
    }
    private bool _IsClone;
    /// <summary>
    /// The Default format for a bool is a varint 0 or 1; false equals the declared default and is
    /// not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"IsClone", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsClone
    {
      get { return _IsClone; }
      set { _IsClone = value; }
    }
    private float _DelayTime;
    /// <summary>
    /// Four-byte fixed float; a delay of 0 is omitted and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DelayTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float DelayTime
    {
      get { return _DelayTime; }
      set { _DelayTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
