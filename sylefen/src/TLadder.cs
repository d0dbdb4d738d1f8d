/*
 * Groups five optional int fields, all under tags 1 to 5 and all encoded as two's-complement
 * varints by protobuf-net. The class only stores and exposes them, with no arithmetic between the
 * current and old values. Any field left at 0 is skipped when writing, so a reader cannot tell a
 * real zero from an unsent field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TLadder")]
  public class TLadder : global::ProtoBuf.IExtensible {
    public TLadder() {}

    private int _currentLadderScore;
    /// <summary>
    /// Varint encoding makes small non-negative values cheap, for example 150 takes two bytes. Any
    /// negative value takes ten bytes, because the sign is extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"currentLadderScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int currentLadderScore {
      get { return _currentLadderScore; }
      set { _currentLadderScore = value; }
    }

    private int _currentLadderMark;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"currentLadderMark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int currentLadderMark {
      get { return _currentLadderMark; }
      set { _currentLadderMark = value; }
    }

    private int _currentLadderRank;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"currentLadderRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int currentLadderRank {
      get { return _currentLadderRank; }
      set { _currentLadderRank = value; }
    }

    private int _oldLadderScore;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"oldLadderScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int oldLadderScore {
      get { return _oldLadderScore; }
      set { _oldLadderScore = value; }
    }

    private int _oldLadderRank;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"oldLadderRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int oldLadderRank {
      get { return _oldLadderRank; }
      set { _oldLadderRank = value; }
    }

    /// <summary>
    /// This holds the fields of a received message that have no matching property, so relaying the
    /// message keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
