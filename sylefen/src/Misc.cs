/*
 * Declares protobuf-net message contracts for a field record, a movement update, a rotation entry
 * and an item set, each a plain class whose properties map to numbered wire fields. The serializer
 * matches values by those numbers, not by declaration order or C# name, so renumbering a member
 * breaks data already stored or sent. Optional members carry a DefaultValue equal to their initial
 * value, so an unchanged value is not written and a message that omits it leaves that value in
 * place. Each class keeps an extension object so fields it does not declare survive a read and a
 * rewrite.
 */
namespace sylefen {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TField")]
  public class TField : global::ProtoBuf.IExtensible {
    private int _id;
    /// <summary>
    /// TwosComplement writes the int as a plain varint: ids from 0 to 127 take one byte, any
    /// negative id takes ten, and 0 equals the DefaultValue so it is not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Starts as the empty string to match its DefaultValue, so a message without field 2 reads
    /// back as "" rather than null, and "" is never written.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// The explicit default(int) initializer is the same 0 the field would hold anyway and agrees
    /// with the DefaultValue below.
    /// </summary>
    private int _dataID = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dataID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dataID {
      get { return _dataID; }
      set { _dataID = value; }
    }
    /// <summary>
    /// Same empty-string rule as name, under tag 4.
    /// </summary>
    private string _fileName = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fileName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string fileName {
      get { return _fileName; }
      set { _fileName = value; }
    }
    private int _flags = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"flags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int flags {
      get { return _flags; }
      set { _flags = value; }
    }
    /// <summary>
    /// The list has no setter, so deserialization appends decoded values to this existing instance;
    /// reading into an object that already holds entries adds to them. The field is not packed, so
    /// each element is written with its own tag byte.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _itemTiles = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"itemTiles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> itemTiles {
      get { return _itemTiles; }
    }
  
    /// <summary>
    /// Null both initially and as DefaultValue, so a null array is not written and an absent field
    /// leaves null; callers must check before indexing.
    /// </summary>
    private byte[] _itemTileBytes = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"itemTileBytes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] itemTileBytes {
      get { return _itemTileBytes; }
      set { _itemTileBytes = value; }
    }
    /// <summary>
    /// Holds fields whose numbers this class does not declare. Extensible.GetExtensionObject
    /// creates it lazily only when createIfMissing is true, and it lets those fields be written
    /// back out on reserialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TMove")]
  public class TMove : global::ProtoBuf.IExtensible {
    /// <summary>
    /// A long id can exceed the int range: 5,000,000,000 needs 33 bits and so travels as a
    /// five-byte varint.
    /// </summary>
    private long _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id {
      get { return _id; }
      set { _id = value; }
    }
    private float _positionX;
    /// <summary>
    /// FixedSize stores the float as four bytes whatever its value, so 1.5f costs the tag byte plus
    /// 4 bytes; 0 matches the default and is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"positionX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float positionX {
      get { return _positionX; }
      set { _positionX = value; }
    }
    private float _positionY;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"positionY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float positionY {
      get { return _positionY; }
      set { _positionY = value; }
    }
    /// <summary>
    /// Same encoding as the position floats; the direction pair is two independent fields and
    /// nothing here normalizes it.
    /// </summary>
    private float _directionX = default(float);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"directionX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float directionX {
      get { return _directionX; }
      set { _directionX = value; }
    }
    private float _directionY = default(float);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"directionY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float directionY {
      get { return _directionY; }
      set { _directionY = value; }
    }
    /// <summary>
    /// A varint int like the others; 0 is the default and is not sent.
    /// </summary>
    private int _fieldID = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fieldID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fieldID {
      get { return _fieldID; }
      set { _fieldID = value; }
    }
    private int _state = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int state {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// No initializer, but the field is still 0 and matches its DefaultValue, so it behaves like
    /// the explicitly defaulted members.
    /// </summary>
    private int _moveSpeed;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"moveSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int moveSpeed {
      get { return _moveSpeed; }
      set { _moveSpeed = value; }
    }
    /// <summary>
    /// Same lazily created extension holder as TField.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TRotation")]
  public class TRotation : global::ProtoBuf.IExtensible {
    private int _dataID;
    /// <summary>
    /// Required members carry no DefaultValue, so they are written even when 0; unlike the optional
    /// fields elsewhere, a zero here is sent explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"dataID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dataID {
      get { return _dataID; }
      set { _dataID = value; }
    }
    /// <summary>
    /// rotationType is a plain int on the wire, so nothing in this class limits it to the values of
    /// the nested Type enum.
    /// </summary>
    private int _rotationType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rotationType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rotationType {
      get { return _rotationType; }
      set { _rotationType = value; }
    }
    /// <summary>
    /// Required like dataID, so sort is always sent, 0 included.
    /// </summary>
    private int _sort;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sort {
      get { return _sort; }
      set { _sort = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Nested contract enum with the two values NORMAL = 0 and NEW = 1.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Type")]
    public enum Type
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"NORMAL", Value=0)]
      NORMAL = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NEW", Value=1)]
      NEW = 1
    }
  
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TSetItem")]
  public class TSetItem : global::ProtoBuf.IExtensible {
    private int _setID;
    /// <summary>
    /// setID is required and always written, while setName and itemIDs are optional and omitted
    /// when empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"setID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int setID {
      get { return _setID; }
      set { _setID = value; }
    }
    private string _setName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"setName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string setName {
      get { return _setName; }
      set { _setName = value; }
    }
    /// <summary>
    /// Same read-only, append-on-read, unpacked list behavior as TField.itemTiles; an empty list
    /// writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _itemIDs = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"itemIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> itemIDs {
      get { return _itemIDs; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
