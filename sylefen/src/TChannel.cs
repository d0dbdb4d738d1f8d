/*
 * Carries three optional scalar fields (a type code, a name and a server number) that protobuf-net
 * writes and reads by the tag number on each property. Any tag this class does not declare is kept
 * in the extension object, so it survives a read-then-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TChannel")]
  public class TChannel : global::ProtoBuf.IExtensible {
    public TChannel() {}
    
    private int _type;
    /// <summary>
    /// This is encoded as a varint of the two's-complement value, so a negative number costs ten
    /// bytes. A value of 0 equals the declared default and is not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int type {
      get {return _type; }
      set {_type = value; }
    }

    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }

    private int _serverID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int serverID {
      get {return _serverID; }
      set {_serverID = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
