/*
 * Defines the protobuf-net data contracts for client configuration. ClientConfig is the root
 * message: each of its nineteen properties holds one optional sub-message, keyed by a fixed field
 * number. TowerFile and VictorySettlementFile each wrap a repeated list of row messages,
 * TowerDefine and VictorySettlementDefine. Every class keeps an extension object so that
 * unrecognised fields survive a read-then-write round trip. Nothing here validates, indexes or
 * cross-links the data; callers read the deserialized graph directly.
 */
namespace gamedef
{
  /// <summary>
  /// The ProtoContract name is the message name used on the wire and in exported schemas.
  /// Serializable only enables .NET runtime serialization and has no effect on the protobuf
  /// encoding.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClientConfig")]
  public class ClientConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts null, and so do all other sections. A null section is not written, and a section
    /// missing from the input stays null on read. A config that carries only Tower data leaves the
    /// other eighteen properties null, so consumers must null-check each section before using it.
    /// </summary>
    private gamedef.ObstacleFile _Obstacle = null;
    /// <summary>
    /// The number in ProtoMember is the wire tag. Renumbering or reusing a tag (1 to 19 here) makes
    /// previously serialized configs decode into the wrong section or be dropped as unknown.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Obstacle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.ObstacleFile Obstacle
    {
      get { return _Obstacle; }
      set { _Obstacle = value; }
    }
    private gamedef.MechaFile _Mecha = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Mecha", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.MechaFile Mecha
    {
      get { return _Mecha; }
      set { _Mecha = value; }
    }
    private gamedef.SkillFile _Skill = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.SkillFile Skill
    {
      get { return _Skill; }
      set { _Skill = value; }
    }
    private gamedef.PropFile _Prop = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Prop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.PropFile Prop
    {
      get { return _Prop; }
      set { _Prop = value; }
    }
    private gamedef.VictorySettlementFile _VictorySettlement = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"VictorySettlement", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.VictorySettlementFile VictorySettlement
    {
      get { return _VictorySettlement; }
      set { _VictorySettlement = value; }
    }
    private gamedef.LevelFile _Level = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.LevelFile Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    private gamedef.MonsterFile _Monster = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Monster", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.MonsterFile Monster
    {
      get { return _Monster; }
      set { _Monster = value; }
    }
    private gamedef.ShopFile _Shop = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Shop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.ShopFile Shop
    {
      get { return _Shop; }
      set { _Shop = value; }
    }
    private gamedef.GameConfigFile _GameConfig = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"GameConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.GameConfigFile GameConfig
    {
      get { return _GameConfig; }
      set { _GameConfig = value; }
    }
    private gamedef.PlotFile _Plot = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Plot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.PlotFile Plot
    {
      get { return _Plot; }
      set { _Plot = value; }
    }
    private gamedef.ItemFile _Item = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.ItemFile Item
    {
      get { return _Item; }
      set { _Item = value; }
    }
    private gamedef.SignFile _Sign = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.SignFile Sign
    {
      get { return _Sign; }
      set { _Sign = value; }
    }
    private gamedef.TowerFile _Tower = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Tower", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.TowerFile Tower
    {
      get { return _Tower; }
      set { _Tower = value; }
    }
    private gamedef.PackageFile _Package = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"Package", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.PackageFile Package
    {
      get { return _Package; }
      set { _Package = value; }
    }
    private gamedef.SpecialSkillFile _SpecialSkill = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"SpecialSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.SpecialSkillFile SpecialSkill
    {
      get { return _SpecialSkill; }
      set { _SpecialSkill = value; }
    }
    private gamedef.MissionFile _Mission = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"Mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.MissionFile Mission
    {
      get { return _Mission; }
      set { _Mission = value; }
    }
    private gamedef.DailyTaskFile _DailyTask = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"DailyTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.DailyTaskFile DailyTask
    {
      get { return _DailyTask; }
      set { _DailyTask = value; }
    }
    private gamedef.I18nFile _I18n = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"I18n", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.I18nFile I18n
    {
      get { return _I18n; }
      set { _I18n = value; }
    }
    private gamedef.GameGuideFile _GameGuide = null;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"GameGuide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public gamedef.GameGuideFile GameGuide
    {
      get { return _GameGuide; }
      set { _GameGuide = value; }
    }
  /// <summary>
  /// Holds fields whose tags this contract does not declare. A stream written with a newer schema,
  /// for example one with a tag 20 section, keeps that data when it is reserialized.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  /// <summary>
  /// Implemented explicitly, so it is reachable only through the IExtensible interface. When
  /// createIfMissing is false and no unknown fields were read, it returns null and allocates no
  /// storage.
  /// </summary>
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One row of tower data. Numeric ids and stats are plain varints; text and resource names are
  /// strings whose meaning lives in the code that consumes them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TowerDefine")]
  public class TowerDefine : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each initializer must match its DefaultValue attribute. protobuf-net skips writing a value
    /// equal to the declared default and leaves an absent field at whatever the constructor set. If
    /// the two differed, a value would silently change across a round trip.
    /// </summary>
    private uint _ID = default(uint);
    /// <summary>
    /// TwosComplement on a uint is a plain unsigned varint. An ID of 0 equals the default and is
    /// never written, so a row with ID 0 cannot be told apart from a row with no ID.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    /// <summary>
    /// An empty string equals the default and is omitted from the output, so empty and absent names
    /// decode the same way, as string.Empty.
    /// </summary>
    private string _Name = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    private string _NameIcon = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"NameIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string NameIcon
    {
      get { return _NameIcon; }
      set { _NameIcon = value; }
    }
    private string _HeadIcon = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"HeadIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string HeadIcon
    {
      get { return _HeadIcon; }
      set { _HeadIcon = value; }
    }
    private string _ModelRes = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ModelRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ModelRes
    {
      get { return _ModelRes; }
      set { _ModelRes = value; }
    }
    /// <summary>
    /// MaxLevel and the other int fields use a plain varint. A negative value is still valid but
    /// encodes in ten bytes, since it is sign-extended to 64 bits.
    /// </summary>
    private int _MaxLevel = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"MaxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MaxLevel
    {
      get { return _MaxLevel; }
      set { _MaxLevel = value; }
    }
    private int _SortIndex = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"SortIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SortIndex
    {
      get { return _SortIndex; }
      set { _SortIndex = value; }
    }
    /// <summary>
    /// A value of 0 here is not written, so a row with HP 0 decodes with HP 0 through the
    /// initializer rather than from data.
    /// </summary>
    private int _HP = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"HP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HP
    {
      get { return _HP; }
      set { _HP = value; }
    }
    private int _Atk = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Atk
    {
      get { return _Atk; }
      set { _Atk = value; }
    }
    /// <summary>
    /// Power is held as text. Nothing in this class parses it or checks that it is numeric.
    /// </summary>
    private string _Power = string.Empty;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Power", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Power
    {
      get { return _Power; }
      set { _Power = value; }
    }
    private string _Desc = string.Empty;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Desc
    {
      get { return _Desc; }
      set { _Desc = value; }
    }
    private string _TowerDesc = string.Empty;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"TowerDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string TowerDesc
    {
      get { return _TowerDesc; }
      set { _TowerDesc = value; }
    }
    /// <summary>
    /// Cost is also text, with no format enforced here. Any splitting or number conversion belongs
    /// to the reader of this field.
    /// </summary>
    private string _Cost = string.Empty;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Cost
    {
      get { return _Cost; }
      set { _Cost = value; }
    }
    /// <summary>
    /// The link ids are only numbers in this contract. Nothing here checks that they refer to an
    /// existing row.
    /// </summary>
    private uint _UpMaxLinkID = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"UpMaxLinkID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint UpMaxLinkID
    {
      get { return _UpMaxLinkID; }
      set { _UpMaxLinkID = value; }
    }
    private uint _BuyLinkID = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"BuyLinkID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint BuyLinkID
    {
      get { return _BuyLinkID; }
      set { _BuyLinkID = value; }
    }
    /// <summary>
    /// Unlike the other link ids, LockLinkID is a signed int, so it can carry negative values.
    /// Changing it to uint would change how existing negative values decode.
    /// </summary>
    private int _LockLinkID = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"LockLinkID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LockLinkID
    {
      get { return _LockLinkID; }
      set { _LockLinkID = value; }
    }
    private string _LockDesc = string.Empty;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"LockDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string LockDesc
    {
      get { return _LockDesc; }
      set { _LockDesc = value; }
    }
  /// <summary>
  /// Same role as in ClientConfig: it preserves unrecognised tags within a single tower row.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The container message for tower rows. It has no fields of its own beyond the list and the
  /// extension store.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TowerFile")]
  public class TowerFile : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is readonly and created up front, so the property is never null. protobuf-net fills
    /// it by adding each decoded element, and deserializing into an existing instance appends to
    /// the rows already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<gamedef.TowerDefine> _Property = new global::System.Collections.Generic.List<gamedef.TowerDefine>();
    /// <summary>
    /// A repeated field: each TowerDefine is written as its own length-delimited entry under tag 1,
    /// in list order. An empty list writes nothing. Duplicate IDs are kept as separate entries,
    /// because nothing here deduplicates them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"Property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<gamedef.TowerDefine> Property
    {
      // There is no setter, so callers replace contents through Clear and Add rather than by
      // assigning a new list.
      get { return _Property; }
    }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One settlement entry: an id plus three strings. Type and Algorithm are stored verbatim, and
  /// this class gives them no interpretation.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VictorySettlementDefine")]
  public class VictorySettlementDefine : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// As in TowerDefine, an ID of 0 matches the default and is left out of the encoded message.
    /// </summary>
    private uint _ID = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    private string _Type = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    /// <summary>
    /// Algorithm is free text from the data. Any evaluation of it happens outside this contract.
    /// </summary>
    private string _Algorithm = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Algorithm", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Algorithm
    {
      get { return _Algorithm; }
      set { _Algorithm = value; }
    }
    private string _IconName = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IconName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string IconName
    {
      get { return _IconName; }
      set { _IconName = value; }
    }
  /// <summary>
  /// Keeps unknown tags of a settlement entry so that re-serializing it does not drop them.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps the settlement entries as one repeated field. ClientConfig stores it under tag 5.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VictorySettlementFile")]
  public class VictorySettlementFile : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Allocated eagerly and never reassigned. Decoding appends entries in stream order, and an
    /// absent field leaves the list empty rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<gamedef.VictorySettlementDefine> _Property = new global::System.Collections.Generic.List<gamedef.VictorySettlementDefine>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<gamedef.VictorySettlementDefine> Property
    {
      get { return _Property; }
    }

  /// <summary>
  /// Preserves unknown fields of the container itself, separately from those kept on each entry.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
