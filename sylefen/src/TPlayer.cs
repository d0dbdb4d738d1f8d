/*
 * Groups a 64-bit id with eight optional nested messages, each under its own tag from 2 to 9, for
 * protobuf-net serialization. Each nested reference starts as null and stays null unless its tag
 * appears in the input. A null reference is not written, so a sender can fill only the parts it
 * needs and leave the others out. When protobuf-net reads into an existing instance whose
 * sub-object is already set, it merges into that object rather than replacing it.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TPlayer")]
  public class TPlayer : global::ProtoBuf.IExtensible {
    public TPlayer() {}
    
    /// <summary>
    /// A signed 64-bit varint. Zero is the default and is not written, so an id of 0 reads back the
    /// same as an id that was never sent.
    /// </summary>
    private long _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public long id {
      get {return _id; }
      set {_id = value; }
    }

    private TPlayerPublic _public = null;
    /// <summary>
    /// The wire name "public" and tag 2 set the message format. The @ on the property below only
    /// lets the C# keyword be used as an identifier.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"public", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public TPlayerPublic @public {
      get { return _public; }
      set { _public = value; }
    }

    private TPlayerPrivate _private = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"private", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public TPlayerPrivate @private {
      get { return _private; }
      set { _private = value; }
    }

    private TPlayerGame _game = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"game", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public TPlayerGame game {
      get { return _game; }
      set { _game = value; }
    }

    private TPlayerGameResult _gameResult = null;
    /// <summary>
    /// Like the other nested members, this is read only when tag 5 is present. Code that uses the
    /// property must handle null whenever the sender left it out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"gameResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public TPlayerGameResult gameResult {
      get { return _gameResult; }
      set { _gameResult = value; }
    }

    private TPlayerDetailInfo _detailInfo = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"detailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public TPlayerDetailInfo detailInfo {
      get { return _detailInfo; }
      set { _detailInfo = value; }
    }

    private TPlayerClan _clan = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"clan", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public TPlayerClan clan {
      get { return _clan; }
      set { _clan = value; }
    }

    private TPlayerFriend _friend = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public TPlayerFriend friend {
      get { return _friend; }
      set { _friend = value; }
    }

    private TPlayerRPG _rpg = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"rpg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public TPlayerRPG rpg {
      get { return _rpg; }
      set { _rpg = value; }
    }

    /// <summary>
    /// This keeps any fields the sender added beyond tags 1 to 9, so forwarding a player does not
    /// drop them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
