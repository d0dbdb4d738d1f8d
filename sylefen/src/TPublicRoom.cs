/*
 * Describes one entry of five optional fields under tags 1 to 5 for protobuf-net. Each field is
 * written only when it differs from its declared default of 0 or false. The class stores only what
 * it is given, and nothing here checks that the values agree with each other.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TPublicRoom")]
  public class TPublicRoom : global::ProtoBuf.IExtensible {
    public TPublicRoom() {}
    
    private int _mode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int mode {
      get {return _mode; }
      set {_mode = value; }
    }

    private int _map;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int map {
      get {return _map; }
      set {_map = value; }
    }

    /// <summary>
    /// This is a plain stored count, not derived from any collection. 0 is skipped on the wire, so
    /// an empty entry adds no bytes for this field.
    /// </summary>
    private int _roomCount;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roomCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int roomCount {
      get {return _roomCount; }
      set {_roomCount = value; }
    }

    /// <summary>
    /// Encoded as a varint, 1 for true. False is the default and is omitted.
    /// </summary>
    private bool _isTeam;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isTeam", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(false)]
    public bool isTeam {
      get { return _isTeam; }
      set { _isTeam = value; }
    }

    /// <summary>
    /// Stored as a two's-complement varint like the other ints. A negative value would take ten
    /// bytes.
    /// </summary>
    private int _fastJoinID;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fastJoinID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int fastJoinID {
      get {return _fastJoinID; }
      set {_fastJoinID = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
