/*
 * Holds the full state of a room as one protobuf-net message with tags 1 to 28. It mixes scalars,
 * optional nested messages and repeated lists. Each scalar equal to its declared default is
 * omitted on write, and each null nested message is skipped. The list properties are getter-only
 * over readonly lists created in the field initializers, so they are never null. protobuf-net
 * fills them by calling Add, which means reading into an instance that already has items appends
 * to them instead of replacing them. Players and observers hold full TPlayer messages, while
 * curPlayersCount is a separate stored number with no tie to players.Count.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace sylefen {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TRoom")]
  public class TRoom : global::ProtoBuf.IExtensible {
    public TRoom() {}
    
    /// <summary>
    /// A 64-bit signed varint. Zero is not sent, so a room with id 0 decodes the same as one whose
    /// id was never set.
    /// </summary>
    private long _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public long id {
      get {return _id; }
      set {_id = value; }
    }

    /// <summary>
    /// An empty string equals the default and is left out. Any non-empty value is sent as-is under
    /// tag 2 with every other field, because nothing in this class strips or masks it.
    /// </summary>
    private string _secret = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"secret", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string secret {
      get { return _secret; }
      set { _secret = value; }
    }

    private string _name = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }

    private int _state;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int state {
      get {return _state; }
      set {_state = value; }
    }

    private int _maxPlayers;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maxPlayers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int maxPlayers {
      get {return _maxPlayers; }
      set {_maxPlayers = value; }
    }

    private int _mode;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int mode {
      get {return _mode; }
      set {_mode = value; }
    }

    /// <summary>
    /// There is no setter. Callers change this list in place, and deserialization adds one TPlayer
    /// per tag-7 entry, in wire order, after any items already present.
    /// </summary>
    private readonly List<TPlayer> _players = new List<TPlayer>();
    [global::ProtoBuf.ProtoMember(7, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TPlayer> players {
      get { return _players; }
    }

    private long _masterPlayerID;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"masterPlayerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public long masterPlayerID {
      get {return _masterPlayerID; }
      set {_masterPlayerID = value; }
    }

    private int _round;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int round {
      get {return _round; }
      set {_round = value; }
    }

    private int _maxRound;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"maxRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int maxRound {
      get {return _maxRound; }
      set {_maxRound = value; }
    }

    private int _timer;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"timer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int timer {
      get {return _timer; }
      set {_timer = value; }
    }

    private int _winnerTeam;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"winnerTeam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int winnerTeam {
      get {return _winnerTeam; }
      set {_winnerTeam = value; }
    }

    /// <summary>
    /// This is a repeated int without IsPacked, so each element is written with its own tag. For
    /// example, three scores [0, 5, -1] take three tagged varints, and the -1 alone takes ten
    /// bytes. A 0 element is still written, because defaults are skipped only for single fields.
    /// </summary>
    private readonly List<int> _scores = new List<int>();
    [global::ProtoBuf.ProtoMember(13, Name=@"scores", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> scores {
      get { return _scores; }
    }

    /// <summary>
    /// Each TDefenseRecord is written as a nested message under tag 14. Reading appends records in
    /// the order they arrive.
    /// </summary>
    private readonly List<TDefenseRecord> _defenseRecords = new List<TDefenseRecord>();
    [global::ProtoBuf.ProtoMember(14, Name=@"defenseRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TDefenseRecord> defenseRecords {
      get { return _defenseRecords; }
    }
    private bool _enableItemTile;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"enableItemTile", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(false)]
    public bool enableItemTile {
      get { return _enableItemTile; }
      set { _enableItemTile = value; }
    }

    private long _creatorID;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"creatorID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public long creatorID {
      get {return _creatorID; }
      set {_creatorID = value; }
    }

    private int _voteCount;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"voteCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int voteCount {
      get {return _voteCount; }
      set {_voteCount = value; }
    }

    /// <summary>
    /// This remains null unless tag 18 is present. TRoomCustom has its own maxPlayers, which this
    /// class never reads or copies into the maxPlayers at tag 5.
    /// </summary>
    private TRoomCustom _custom = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"custom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public TRoomCustom custom {
      get { return _custom; }
      set { _custom = value; }
    }

    private int _selectedMap;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"selectedMap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int selectedMap {
      get {return _selectedMap; }
      set {_selectedMap = value; }
    }

    /// <summary>
    /// Repeated, unpacked ints just like scores. This class does not check that modeRounds and
    /// modeMaps have the same length or line up item for item.
    /// </summary>
    private readonly List<int> _modeRounds = new List<int>();
    [global::ProtoBuf.ProtoMember(20, Name=@"modeRounds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> modeRounds {
      get { return _modeRounds; }
    }

    private readonly List<int> _modeMaps = new List<int>();
    [global::ProtoBuf.ProtoMember(21, Name=@"modeMaps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> modeMaps {
      get { return _modeMaps; }
    }

    /// <summary>
    /// Observers use the same TPlayer message as players but sit under tag 22. Nothing here stops
    /// one player id from appearing in both lists.
    /// </summary>
    private readonly List<TPlayer> _observers = new List<TPlayer>();
    [global::ProtoBuf.ProtoMember(22, Name=@"observers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TPlayer> observers {
      get { return _observers; }
    }
    private bool _allowObservation;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"allowObservation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(false)]
    public bool allowObservation {
      get { return _allowObservation; }
      set { _allowObservation = value; }
    }

    /// <summary>
    /// Repeated 64-bit varints. Any pairing of these values is up to the code that fills the list,
    /// because this class gives them no structure.
    /// </summary>
    private readonly List<long> _couplePairs = new List<long>();
    [global::ProtoBuf.ProtoMember(24, Name=@"couplePairs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<long> couplePairs {
      get { return _couplePairs; }
    }

    private bool _isSubRoom;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"isSubRoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(false)]
    public bool isSubRoom {
      get { return _isSubRoom; }
      set { _isSubRoom = value; }
    }

    /// <summary>
    /// A stored number that is not computed from players.Count. If only the list changes, this
    /// value keeps whatever was last assigned.
    /// </summary>
    private int _curPlayersCount;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"curPlayersCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int curPlayersCount {
      get {return _curPlayersCount; }
      set {_curPlayersCount = value; }
    }

    /// <summary>
    /// Optional like custom: it is null when absent, and reading into an existing non-null instance
    /// merges into it.
    /// </summary>
    private TSingleModeInfo _singleModeInfo = null;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"singleModeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public TSingleModeInfo singleModeInfo {
      get { return _singleModeInfo; }
      set { _singleModeInfo = value; }
    }

    /// <summary>
    /// The wire name is "isVip". TRoomStub uses "isVIP" under a different tag number, so the two
    /// messages are separate fields even though the names match.
    /// </summary>
    private bool _isVip;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"isVip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(false)]
    public bool isVip {
      get { return _isVip; }
      set { _isVip = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
