/*
 * Protobuf-net contract for one level record. It holds a uint ID; int score, time and energy
 * values; strings for plot, boss resource, drops and locked towers; and an IsBoss flag. Each
 * member is optional with a DefaultValue equal to its initializer, so zero, false and empty values
 * are skipped on write and come back unchanged on read.
 */
using System;
using System.ComponentModel;

namespace gamedef
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelDefine")]
  public partial class LevelDefine : global::ProtoBuf.IExtensible
  {
    private uint _ID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    private int _PerfectScore;
    /// <summary>
    /// Int varint: PerfectScore 1000 takes two bytes after the key, while a negative score would
    /// take ten, because TwosComplement sign-extends to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PerfectScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PerfectScore
    {
      get { return _PerfectScore; }
      set { _PerfectScore = value; }
    }
    private int _TotalSecond;
    /// <summary>
    /// Held as a whole number; this contract applies no conversion to it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TotalSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TotalSecond
    {
      get { return _TotalSecond; }
      set { _TotalSecond = value; }
    }
    private string _Name = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    /// <summary>
    /// The three Plot strings at fields 5, 6 and 7 are separate optional values, so any of them can
    /// be empty on its own and is then not written.
    /// </summary>
    private string _PlotStart = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PlotStart", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PlotStart
    {
      get { return _PlotStart; }
      set { _PlotStart = value; }
    }
    private string _PlotWave = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"PlotWave", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PlotWave
    {
      get { return _PlotWave; }
      set { _PlotWave = value; }
    }
    private string _PlotEnd = string.Empty;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"PlotEnd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PlotEnd
    {
      get { return _PlotEnd; }
      set { _PlotEnd = value; }
    }
    private bool _IsBoss;
    /// <summary>
    /// False is the default and is skipped, so only true is written, as a varint 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"IsBoss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsBoss
    {
      get { return _IsBoss; }
      set { _IsBoss = value; }
    }
    private string _BossRes = string.Empty;
    /// <summary>
    /// BossRes is a string independent of IsBoss; nothing here ties the two together, so a record
    /// can set one without the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"BossRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string BossRes
    {
      get { return _BossRes; }
      set { _BossRes = value; }
    }
    private string _LevelDropItem = string.Empty;
    /// <summary>
    /// LevelDropItem and LockTower are kept as raw strings, and any list or ID format inside them
    /// is read outside this contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"LevelDropItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string LevelDropItem
    {
      get { return _LevelDropItem; }
      set { _LevelDropItem = value; }
    }
    private string _LockTower = string.Empty;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"LockTower", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string LockTower
    {
      get { return _LockTower; }
      set { _LockTower = value; }
    }
    private int _SubEnergy;
    /// <summary>
    /// SubEnergy is a signed int, so a negative value is legal in the contract and costs ten bytes
    /// on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"SubEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SubEnergy
    {
      get { return _SubEnergy; }
      set { _SubEnergy = value; }
    }
    /// <summary>
    /// Unknown fields from the data are kept here so they survive re-encoding.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
