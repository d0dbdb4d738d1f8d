/*
 * Holds a compact room summary of thirteen optional fields under tags 1 to 13 for protobuf-net,
 * separate from the full TRoom message. Some names match TRoom but carry different types. Here
 * players is a single int rather than a list of TPlayer, and hasSecret is a bool rather than a
 * string. Nothing in this class fills one message from the other, so any agreement between a stub
 * and its room depends on the code that builds the stub. As elsewhere, each default-valued field
 * is left off the wire, and unknown tags are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TRoomStub")]
  public class TRoomStub : global::ProtoBuf.IExtensible {
    public TRoomStub() {}
    
    /// <summary>
    /// A 64-bit varint under tag 1 here, also tag 1 in TRoom. The two messages still do not share a
    /// schema, so a stub's bytes cannot be parsed as a TRoom.
    /// </summary>
    private long _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public long id {
      get {return _id; }
      set {_id = value; }
    }

    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// Only a flag is sent, never a string. False is the default and is omitted.
    /// </summary>
    private bool _hasSecret;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hasSecret", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(false)]
    public bool hasSecret {
      get { return _hasSecret; }
      set { _hasSecret = value; }
    }

    /// <summary>
    /// An int count, not a collection, so it stays separate from maxPlayers. Nothing here rejects a
    /// players value above maxPlayers, for example 9 with a maximum of 8.
    /// </summary>
    private int _players;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int players {
      get {return _players; }
      set {_players = value; }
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
    /// The wire name is "isVIP" under tag 7. TRoom's flag is "isVip" under tag 28, so decoding does
    /// not map one onto the other.
    /// </summary>
    private bool _isVIP;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"isVIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(false)]
    public bool isVIP {
      get { return _isVIP; }
      set { _isVIP = value; }
    }

    /// <summary>
    /// A plain stored int under tag 8, not tied to TRoom.voteCount at tag 17. Zero is not sent.
    /// </summary>
    private int _voteCount;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"voteCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int voteCount {
      get {return _voteCount; }
      set {_voteCount = value; }
    }
    /// <summary>
    /// Defaults to "" and is omitted when empty, so readers see "" when no value was given.
    /// </summary>
    private string _originMasterName = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"originMasterName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string originMasterName {
      get { return _originMasterName; }
      set { _originMasterName = value; }
    }

    private bool _isEvent;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"isEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(false)]
    public bool isEvent {
      get { return _isEvent; }
      set { _isEvent = value; }
    }
    /// <summary>
    /// A separate string field under tag 11, set apart from originMasterName. Either one can be
    /// empty while the other is filled.
    /// </summary>
    private string _customRoomMaster = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"customRoomMaster", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string customRoomMaster {
      get { return _customRoomMaster; }
      set { _customRoomMaster = value; }
    }

    /// <summary>
    /// Like the other flags, false is not written. A reader always gets false unless tag 12 arrives
    /// carrying true.
    /// </summary>
    private bool _isDefault;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"isDefault", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(false)]
    public bool isDefault {
      get { return _isDefault; }
      set { _isDefault = value; }
    }

    /// <summary>
    /// Tag 13 also appears as a count in TPublicRoom, but under tag 3 there. This is a separate
    /// field in a separate message.
    /// </summary>
    private int _roomCount;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"roomCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int roomCount {
      get {return _roomCount; }
      set {_roomCount = value; }
    }

    /// <summary>
    /// Fields from a newer sender that have no property here are kept in this object and written
    /// back out on the next serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
