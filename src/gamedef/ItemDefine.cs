/*
 * Protobuf-net contract for one item record, made of a uint ID, name, icon and description
 * strings, four string-typed box fields and a uint LinkID. Every member is optional, and zero IDs
 * and empty strings equal their defaults, so they are left out when writing and restored by the
 * initializers on reading. Unknown fields survive in the extension object.
 */
using System;

namespace gamedef
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemDefine")]
  public partial class ItemDefine : global::ProtoBuf.IExtensible
  {
    private uint _ID;
    /// <summary>
    /// Varint encoding uses one byte for IDs under 128 and two bytes for 128 to 16383, and an ID of
    /// 0 is skipped because it equals the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    private string _Name = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    private string _Icon = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Icon
    {
      get { return _Icon; }
      set { _Icon = value; }
    }
    private string _Desc = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Desc
    {
      get { return _Desc; }
      set { _Desc = value; }
    }
    /// <summary>
    /// FreeBoxProb and the three box fields after it are stored as plain strings; this contract
    /// does no parsing, so any number inside them is interpreted by whatever reads the property.
    /// </summary>
    private string _FreeBoxProb = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"FreeBoxProb", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string FreeBoxProb
    {
      get { return _FreeBoxProb; }
      set { _FreeBoxProb = value; }
    }
    private string _MechaBoxProb = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"MechaBoxProb", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string MechaBoxProb
    {
      get { return _MechaBoxProb; }
      set { _MechaBoxProb = value; }
    }
    private string _FreeBoxProbNum = string.Empty;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"FreeBoxProbNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string FreeBoxProbNum
    {
      get { return _FreeBoxProbNum; }
      set { _FreeBoxProbNum = value; }
    }
    private string _MechaBoxProbNum = string.Empty;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"MechaBoxProbNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string MechaBoxProbNum
    {
      get { return _MechaBoxProbNum; }
      set { _MechaBoxProbNum = value; }
    }
    private uint _LinkID;
    /// <summary>
    /// LinkID, like ID, is a uint varint at its own field number 9; a value of 0 is omitted and
    /// reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"LinkID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint LinkID
    {
      get { return _LinkID; }
      set { _LinkID = value; }
    }
    /// <summary>
    /// Keeps the fields this contract does not define, so re-encoding an item does not drop them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
