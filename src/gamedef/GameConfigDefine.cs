/*
 * Protobuf-net contract for one record of game-wide tuning values, held as floats, ints and
 * strings, each under its own field number. Every member is optional and has a DefaultValue equal
 * to its field initializer. As a result, protobuf-net leaves zero and empty values out when
 * writing, and the initializer supplies them again when reading. The field number, not the
 * declaration order or the property name, identifies each value on the wire, so the numbers must
 * stay unique and unchanged for stored data to keep decoding. Fields the contract does not know
 * are held in the extension object.
 */
using System;

namespace gamedef
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameConfigDefine")]
  public partial class GameConfigDefine : global::ProtoBuf.IExtensible
  {
    private float _Easy;
    /// <summary>
    /// FixedSize writes the float as 4 raw bytes after a one-byte key (field 1 with wire type 5
    /// gives key 13), so any nonzero Easy costs 5 bytes, and 0 is skipped entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Easy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float Easy
    {
      get { return _Easy; }
      set { _Easy = value; }
    }
    private float _Normal;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Normal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float Normal
    {
      get { return _Normal; }
      set { _Normal = value; }
    }
    private float _Hard;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Hard", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float Hard
    {
      get { return _Hard; }
      set { _Hard = value; }
    }
    /// <summary>
    /// Starts as string.Empty to match DefaultValue(""), so an empty reward is not written, and a
    /// message without field 4 reads back as empty rather than null.
    /// </summary>
    private string _EasyStarReward = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"EasyStarReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string EasyStarReward
    {
      get { return _EasyStarReward; }
      set { _EasyStarReward = value; }
    }
    private string _NormalStarReward = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"NormalStarReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string NormalStarReward
    {
      get { return _NormalStarReward; }
      set { _NormalStarReward = value; }
    }
    private float _FreeBoxTime;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"FreeBoxTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float FreeBoxTime
    {
      get { return _FreeBoxTime; }
      set { _FreeBoxTime = value; }
    }
    private float _WuJingModeTime;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"WuJingModeTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float WuJingModeTime
    {
      get { return _WuJingModeTime; }
      set { _WuJingModeTime = value; }
    }
    /// <summary>
    /// Like the other floats at fields 6 to 11, this keeps 0 when the data lacks it, because 0
    /// matches both the initializer and the DefaultValue.
    /// </summary>
    private float _MechaModeTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"MechaModeTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float MechaModeTime
    {
      get { return _MechaModeTime; }
      set { _MechaModeTime = value; }
    }
    private float _JinBiModeTime;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"JinBiModeTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float JinBiModeTime
    {
      get { return _JinBiModeTime; }
      set { _JinBiModeTime = value; }
    }
    private string _ShopLimitPackage = string.Empty;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ShopLimitPackage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ShopLimitPackage
    {
      get { return _ShopLimitPackage; }
      set { _ShopLimitPackage = value; }
    }
    private float _ShopLimitTime;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ShopLimitTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float ShopLimitTime
    {
      get { return _ShopLimitTime; }
      set { _ShopLimitTime = value; }
    }
    private int _MaxEnergy;
    /// <summary>
    /// TwosComplement writes a plain varint: MaxEnergy = 100 becomes key 0x60 (12 shifted left 3,
    /// wire type 0) followed by the single byte 100, while any negative value takes 10 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"MaxEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MaxEnergy
    {
      get { return _MaxEnergy; }
      set { _MaxEnergy = value; }
    }
    private int _CostEnergy;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"CostEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CostEnergy
    {
      get { return _CostEnergy; }
      set { _CostEnergy = value; }
    }
    private int _RestoreEnergy;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"RestoreEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RestoreEnergy
    {
      get { return _RestoreEnergy; }
      set { _RestoreEnergy = value; }
    }
    private int _RestoreDur;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"RestoreDur", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RestoreDur
    {
      get { return _RestoreDur; }
      set { _RestoreDur = value; }
    }
    /// <summary>
    /// Field numbers from 16 up need a two-byte key (16 shifted left 3, plus 5, is 133), so a
    /// nonzero value here takes 6 bytes rather than the 5 used by the floats at fields 1 to 11.
    /// </summary>
    private float _TowerHurtEffectRate;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"TowerHurtEffectRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float TowerHurtEffectRate
    {
      get { return _TowerHurtEffectRate; }
      set { _TowerHurtEffectRate = value; }
    }
    /// <summary>
    /// Empty string is both the initial value and the skipped default, so a record that never sets
    /// this keeps it empty after a round trip.
    /// </summary>
    private string _DefaultMonster = string.Empty;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"DefaultMonster", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string DefaultMonster
    {
      get { return _DefaultMonster; }
      set { _DefaultMonster = value; }
    }
    private int _GoldValue;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"GoldValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GoldValue
    {
      get { return _GoldValue; }
      set { _GoldValue = value; }
    }
    private int _FreeBoxOpenCount;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"FreeBoxOpenCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FreeBoxOpenCount
    {
      get { return _FreeBoxOpenCount; }
      set { _FreeBoxOpenCount = value; }
    }
    private int _MechaBoxOpenCount;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"MechaBoxOpenCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MechaBoxOpenCount
    {
      get { return _MechaBoxOpenCount; }
      set { _MechaBoxOpenCount = value; }
    }
    /// <summary>
    /// The Hard reward string is at field 21, apart from the Easy and Normal rewards at 4 and 5;
    /// stored data refers to that number, not to where the member sits beside related ones.
    /// </summary>
    private string _HardStarReward = string.Empty;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"HardStarReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string HardStarReward
    {
      get { return _HardStarReward; }
      set { _HardStarReward = value; }
    }
    /// <summary>
    /// An int with varint encoding, unlike the float Time members; changing its type would change
    /// the wire format of field 22, and data already written would no longer match.
    /// </summary>
    private int _MechaLevelTime;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"MechaLevelTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MechaLevelTime
    {
      get { return _MechaLevelTime; }
      set { _MechaLevelTime = value; }
    }
    /// <summary>
    /// Held as an int, so when the data lacks this field it reads back as 0.
    /// </summary>
    private int _UnLockHappyPlay;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"UnLockHappyPlay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int UnLockHappyPlay
    {
      get { return _UnLockHappyPlay; }
      set { _UnLockHappyPlay = value; }
    }
    /// <summary>
    /// Holds fields read from the data that this contract has no member for, so they can be written
    /// back out; it stays null until it is requested with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation: the helper creates the extension into extensionObject
    /// through the ref argument when createIfMissing is true and none exists yet, and otherwise
    /// returns the stored one.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
