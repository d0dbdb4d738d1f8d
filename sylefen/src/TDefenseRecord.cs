/*
 * Holds one record of six optional fields, serialized by protobuf-net under tags 1 to 6. Each
 * value that equals its declared default ("", 0, 0f or false) is left off the wire. A reader then
 * gets that same value from the field initializer or the CLR default, so a value that was sent and
 * one that was absent look the same after decoding.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TDefenseRecord")]
  public class TDefenseRecord : global::ProtoBuf.IExtensible {
    public TDefenseRecord() {}
    
    private string _members = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string members {
      get { return _members; }
      set { _members = value; }
    }

    private int _round;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int round {
      get {return _round; }
      set {_round = value; }
    }

    private float _time;
    /// <summary>
    /// FixedSize makes this a 4-byte fixed32 float rather than a varint. Exactly 0f matches the
    /// default and is omitted, while any other value, including -0f or NaN, is written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [DefaultValue(default(float))]
    public float time {
      get {return _time; }
      set {_time = value; }
    }

    private int _rank;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int rank {
      get {return _rank; }
      set {_rank = value; }
    }

    /// <summary>
    /// A false flag is never serialized. A true flag costs one tag byte plus one value byte.
    /// </summary>
    private bool _mine;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"mine", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(false)]
    public bool mine {
      get { return _mine; }
      set { _mine = value; }
    }

    private int _score;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int score {
      get {return _score; }
      set {_score = value; }
    }

    /// <summary>
    /// Unknown tags read from the wire are stored here lazily, only when protobuf-net asks with
    /// createIfMissing set, and are written back on the next serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
