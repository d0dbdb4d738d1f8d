/*
 * Groups six optional settings under tags 1 to 6 as a standalone protobuf-net message, which TRoom
 * carries as its custom member. Values equal to their defaults ("", 0 or false) are not written. A
 * reader therefore sees 0 or false both for a value that was sent as zero and for one that was
 * left out. The class applies no ranges or limits to any value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TRoomCustom")]
  public class TRoomCustom : global::ProtoBuf.IExtensible {
    public TRoomCustom() {}
    
    private string _desc = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string desc {
      get { return _desc; }
      set { _desc = value; }
    }

    /// <summary>
    /// This is independent of TRoom.maxPlayers, and nothing here keeps the two equal. Any int,
    /// including 0 or a negative number, is accepted and sent unchanged.
    /// </summary>
    private int _maxPlayers;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxPlayers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int maxPlayers {
      get {return _maxPlayers; }
      set {_maxPlayers = value; }
    }

    /// <summary>
    /// Stored as a two's-complement varint without any range check. A negative value is sent as ten
    /// bytes.
    /// </summary>
    private int _humanSight;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"humanSight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int humanSight {
      get {return _humanSight; }
      set {_humanSight = value; }
    }

    /// <summary>
    /// False is the default and is never serialized. True costs two bytes on the wire.
    /// </summary>
    private bool _allowArrow;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"allowArrow", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(false)]
    public bool allowArrow {
      get { return _allowArrow; }
      set { _allowArrow = value; }
    }

    private int _gameMode;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gameMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int gameMode {
      get {return _gameMode; }
      set {_gameMode = value; }
    }

    /// <summary>
    /// 0 is omitted on write, so a sender cannot send an explicit zero that differs from "not set".
    /// </summary>
    private int _gameTime;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gameTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int gameTime {
      get {return _gameTime; }
      set {_gameTime = value; }
    }

    /// <summary>
    /// Fields this message does not declare are kept here, so nesting it inside a TRoom and
    /// forwarding that room keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
