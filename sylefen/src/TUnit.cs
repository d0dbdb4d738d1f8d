/*
 * Defines the protobuf-net contract for a unit record and the sub-messages it embeds: appearance
 * slots, two money amounts, stat points, quick-skill settings and move points. TUnit holds scalars
 * directly and groups the rest into nested messages that stay null unless assigned or present in
 * the input, so readers must null-check base, assets, private, settings, pet and ride. Values are
 * matched on the wire by field number, which here skips 9, 10 and 14 to 16 and does not follow
 * declaration order. Several members default to -1 instead of 0, so a freshly built or partly
 * filled unit reports -1 for them.
 */
namespace sylefen {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TUnit")]
  public class TUnit : global::ProtoBuf.IExtensible {
    private long _id;
    /// <summary>
    /// The long id is a varint: small ids cost one byte, a negative one costs ten, and 0 matches
    /// the DefaultValue and is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// type and state are plain ints; 0 is their default and is not written, so a reader cannot
    /// tell an explicit 0 from an absent field.
    /// </summary>
    private int _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    private int _state;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int state {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Repeated FixedSize floats: each coordinate costs its tag plus four bytes. The length is not
    /// checked here, an empty list writes nothing, and being read-only the list is appended to on
    /// deserialization rather than replaced.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _position = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(4, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> position {
      get { return _position; }
    }
  
    /// <summary>
    /// Same encoding and append-on-read behavior as position; nothing ties its length to that of
    /// position.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _direction = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(5, Name=@"direction", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> direction {
      get { return _direction; }
    }
  
    /// <summary>
    /// Starts as "" to match its DefaultValue, so an absent name reads back as "" rather than null
    /// and "" is not written.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// hp and maxHP are independent fields; this class keeps no relation between them, such as hp
    /// staying at or below maxHP.
    /// </summary>
    private int _hp;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hp {
      get { return _hp; }
      set { _hp = value; }
    }
    private int _maxHP;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"maxHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxHP {
      get { return _maxHP; }
      set { _maxHP = value; }
    }
    /// <summary>
    /// Tags jump from 8 to 11 here, so a message carrying field 9 or 10 maps to no property and is
    /// kept in the extension object instead.
    /// </summary>
    private int _level;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// exp and maxEXP, tags 12 and 13, are unrelated ints as far as this class goes; nothing caps
    /// exp at maxEXP.
    /// </summary>
    private int _exp;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exp {
      get { return _exp; }
      set { _exp = value; }
    }
    private int _maxEXP;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"maxEXP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxEXP {
      get { return _maxEXP; }
      set { _maxEXP = value; }
    }
    /// <summary>
    /// Tag 17 follows 13, so fields 14 to 16 are likewise unmapped here.
    /// </summary>
    private int _enemyTag;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"enemyTag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enemyTag {
      get { return _enemyTag; }
      set { _enemyTag = value; }
    }
    /// <summary>
    /// Tag 22 is declared before the tag-18 members; only the tag counts on the wire, so reordering
    /// declarations is harmless while changing a tag is not.
    /// </summary>
    private int _moveSpeed;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"moveSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int moveSpeed {
      get { return _moveSpeed; }
      set { _moveSpeed = value; }
    }
    /// <summary>
    /// A nested message with a null DefaultValue: it is written only when non-null, and after
    /// reading it stays null unless field 18 was present. The @ prefix lets the C# keyword base
    /// serve as the property name.
    /// </summary>
    private sylefen.TUnitBase _base = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"base", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(sylefen.TUnitBase))]
    public sylefen.TUnitBase @base {
      get { return _base; }
      set { _base = value; }
    }
    private sylefen.TUnitAssets _assets = null;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"assets", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(sylefen.TUnitAssets))]
    public sylefen.TUnitAssets assets {
      get { return _assets; }
      set { _assets = value; }
    }
    private sylefen.TUnitPrivate _private = null;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"private", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(sylefen.TUnitPrivate))]
    public sylefen.TUnitPrivate @private {
      get { return _private; }
      set { _private = value; }
    }
    /// <summary>
    /// Null until assigned or read from field 21; accessing quickSkillIDs through it needs a null
    /// check first.
    /// </summary>
    private sylefen.TUnitSettings _settings = null;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"settings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(sylefen.TUnitSettings))]
    public sylefen.TUnitSettings settings {
      get { return _settings; }
      set { _settings = value; }
    }
    /// <summary>
    /// Starts at -1 with a matching DefaultValue(-1), so -1 is never written and a message without
    /// field 23 reads back as -1. Setting 0 does send the field, because 0 differs from the
    /// declared default.
    /// </summary>
    private long _playerID = -1L;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1L)]
    public long playerID {
      get { return _playerID; }
      set { _playerID = value; }
    }
    /// <summary>
    /// Same -1 rule as playerID; if -1 were written as a varint int it would take ten bytes, so
    /// leaving it at the default keeps it off the wire.
    /// </summary>
    private int _tag = -1;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"tag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int tag {
      get { return _tag; }
      set { _tag = value; }
    }
    /// <summary>
    /// Another -1-defaulted int under tag 25, with the same omit-when-default behavior.
    /// </summary>
    private int _visibleEnemyTag = -1;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"visibleEnemyTag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int visibleEnemyTag {
      get { return _visibleEnemyTag; }
      set { _visibleEnemyTag = value; }
    }
    /// <summary>
    /// flag, tag 26, is a plain int defaulting to 0.
    /// </summary>
    private int _flag;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int flag {
      get { return _flag; }
      set { _flag = value; }
    }
    /// <summary>
    /// fieldID here is tag 27, while TMove carries its own fieldID as tag 6; the two contracts
    /// number the same name independently.
    /// </summary>
    private int _fieldID;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"fieldID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fieldID {
      get { return _fieldID; }
      set { _fieldID = value; }
    }
    /// <summary>
    /// Nested TPet message, null unless set or read from field 28.
    /// </summary>
    private sylefen.TPet _pet = null;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"pet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(sylefen.TPet))]
    public sylefen.TPet pet {
      get { return _pet; }
      set { _pet = value; }
    }
    /// <summary>
    /// maxSpeed is a separate field from moveSpeed; nothing here keeps moveSpeed at or below it.
    /// </summary>
    private int _maxSpeed;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"maxSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxSpeed {
      get { return _maxSpeed; }
      set { _maxSpeed = value; }
    }
    /// <summary>
    /// Defaults to -1 like playerID, so 0 is a value that actually gets sent.
    /// </summary>
    private int _specialActionID = -1;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"specialActionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int specialActionID {
      get { return _specialActionID; }
      set { _specialActionID = value; }
    }
    /// <summary>
    /// Nested TRide message under tag 31, null unless present.
    /// </summary>
    private sylefen.TRide _ride = null;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"ride", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(sylefen.TRide))]
    public sylefen.TRide ride {
      get { return _ride; }
      set { _ride = value; }
    }
    /// <summary>
    /// Although it holds an int, it is encoded like the other varint ints, and 0 is omitted.
    /// </summary>
    private int _duringCloset;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"duringCloset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int duringCloset {
      get { return _duringCloset; }
      set { _duringCloset = value; }
    }
    /// <summary>
    /// The bool is a one-byte varint and false is omitted. The two fixedDirection floats below are
    /// separate fields, and nothing in this class ties their use to this flag.
    /// </summary>
    private bool _useFixedDirection;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"useFixedDirection", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool useFixedDirection {
      get { return _useFixedDirection; }
      set { _useFixedDirection = value; }
    }
    /// <summary>
    /// FixedSize floats, four bytes each when non-zero; 0 matches the default and is omitted.
    /// </summary>
    private float _fixedDirectionX;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"fixedDirectionX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float fixedDirectionX {
      get { return _fixedDirectionX; }
      set { _fixedDirectionX = value; }
    }
    private float _fixedDirectionY;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"fixedDirectionY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float fixedDirectionY {
      get { return _fixedDirectionY; }
      set { _fixedDirectionY = value; }
    }
    /// <summary>
    /// buffs and buffParams are two separate repeated int fields; this class neither keeps their
    /// counts equal nor pairs them by index.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _buffs = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(36, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buffs {
      get { return _buffs; }
    }
  
    /// <summary>
    /// Unpacked repeated ints, so each value costs its own tag byte plus its varint, and the list
    /// is appended to on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _buffParams = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(37, Name=@"buffParams", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buffParams {
      get { return _buffParams; }
    }
  
    /// <summary>
    /// Each TUnitMovePoint is written as its own length-delimited entry under tag 38, in list
    /// order, and is appended to this list on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<sylefen.TUnitMovePoint> _movePoints = new global::System.Collections.Generic.List<sylefen.TUnitMovePoint>();
    [global::ProtoBuf.ProtoMember(38, Name=@"movePoints", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<sylefen.TUnitMovePoint> movePoints {
      get { return _movePoints; }
    }
  
    /// <summary>
    /// Holds unmapped fields, including any carrying tags 9, 10 or 14 to 16, so they survive a
    /// reserialization of the unit.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Every slot is an int that defaults to 0 and is omitted when 0, so an all-zero TUnitBase
  /// encodes to no bytes; embedded as TUnit field 18 it still costs a two-byte tag (18 × 8 + 2 =
  /// 146) plus a zero length byte.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TUnitBase")]
  public class TUnitBase : global::ProtoBuf.IExtensible {
    /// <summary>
    /// dataID is tag 1 of this message and is independent of the dataID in TField or TRotation.
    /// </summary>
    private int _dataID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dataID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dataID {
      get { return _dataID; }
      set { _dataID = value; }
    }
    private int _head;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int head {
      get { return _head; }
      set { _head = value; }
    }
    private int _left;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int left {
      get { return _left; }
      set { _left = value; }
    }
    private int _right;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"right", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int right {
      get { return _right; }
      set { _right = value; }
    }
    private int _shoes = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"shoes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shoes {
      get { return _shoes; }
      set { _shoes = value; }
    }
    private int _dress;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"dress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dress {
      get { return _dress; }
      set { _dress = value; }
    }
    private int _wing = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"wing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int wing {
      get { return _wing; }
      set { _wing = value; }
    }
    private int _chatBalloon = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"chatBalloon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int chatBalloon {
      get { return _chatBalloon; }
      set { _chatBalloon = value; }
    }
    private int _aura = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"aura", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aura {
      get { return _aura; }
      set { _aura = value; }
    }
    private int _nameTag = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nameTag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nameTag {
      get { return _nameTag; }
      set { _nameTag = value; }
    }
    private int _ring = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ring", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ring {
      get { return _ring; }
      set { _ring = value; }
    }
    /// <summary>
    /// Extension holder as in TUnit, kept per nested message.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Nested as TUnit field 19; both amounts are 32-bit ints, so neither can exceed 2,147,483,647,
  /// and a negative amount would take ten bytes on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TUnitAssets")]
  public class TUnitAssets : global::ProtoBuf.IExtensible {
    private int _gameMoney = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gameMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gameMoney {
      get { return _gameMoney; }
      set { _gameMoney = value; }
    }
    /// <summary>
    /// Encoded the same way as gameMoney; this class applies no limits to either.
    /// </summary>
    private int _cashMoney = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cashMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cashMoney {
      get { return _cashMoney; }
      set { _cashMoney = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Nested as TUnit field 20; skillPoint and the four stat fields are independent ints defaulting
  /// to 0 with no limits applied here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TUnitPrivate")]
  public class TUnitPrivate : global::ProtoBuf.IExtensible {
    private int _skillPoint = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillPoint {
      get { return _skillPoint; }
      set { _skillPoint = value; }
    }
    private int _statAtt = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"statAtt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int statAtt {
      get { return _statAtt; }
      set { _statAtt = value; }
    }
    private int _statDex = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"statDex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int statDex {
      get { return _statDex; }
      set { _statDex = value; }
    }
    private int _statInt = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"statInt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int statInt {
      get { return _statInt; }
      set { _statInt = value; }
    }
    private int _statVit = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"statVit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int statVit {
      get { return _statVit; }
      set { _statVit = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Nested as TUnit field 21; an instance whose list is empty writes no bytes, and deserialization
  /// appends to the existing list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TUnitSettings")]
  public class TUnitSettings : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<int> _quickSkillIDs = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"quickSkillIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> quickSkillIDs {
      get { return _quickSkillIDs; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One entry of TUnit.movePoints; only point is required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TUnitMovePoint")]
  public class TUnitMovePoint : global::ProtoBuf.IExtensible {
    /// <summary>
    /// No initializer, so a new instance holds null until set; being required, point is not skipped
    /// as a default the way the optional strings below are.
    /// </summary>
    private string _point;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string point {
      get { return _point; }
      set { _point = value; }
    }
    /// <summary>
    /// arriveAction and arriveSound start as "" to match their DefaultValue, so an absent value
    /// reads back as "" rather than null and "" is not written.
    /// </summary>
    private string _arriveAction = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"arriveAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string arriveAction {
      get { return _arriveAction; }
      set { _arriveAction = value; }
    }
    private string _arriveSound = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"arriveSound", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string arriveSound {
      get { return _arriveSound; }
      set { _arriveSound = value; }
    }
    /// <summary>
    /// A four-byte FixedSize float; 0 is omitted, and no range is enforced here.
    /// </summary>
    private float _arriveDelay = default(float);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"arriveDelay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float arriveDelay {
      get { return _arriveDelay; }
      set { _arriveDelay = value; }
    }
    /// <summary>
    /// Keeps unknown fields of each move point, so they round-trip with the list entry.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
