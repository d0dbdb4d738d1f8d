/*
 * Declares the protobuf-net contracts for item buying, gifting, equipping, closet, post box, tile
 * placement and gacha messages, plus small records such as TItem and TPost that other messages
 * embed. As with the friend messages, each class only holds properties tagged for the serializer
 * plus an extension slot that keeps fields it does not declare. Purchase and gift requests carry
 * signedData, signature and onestore as opaque values. Results hold a status, a message and an
 * item id, and two of them also carry a whole TPlayer. Tag numbers are the only contract, since no
 * member here has side effects or shared state.
 */
namespace sylefen
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	/// <summary>
	/// BuyItem uses tags 1 to 8 and writes only fields that differ from their defaults, so with all
	/// defaults it serializes to zero bytes, and with only dataID 5 set it writes the two bytes
	/// 0x08 0x05.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BuyItem")]
	public class BuyItem : global::ProtoBuf.IExtensible
	{
		private int _dataID;
		[ProtoMember(1, IsRequired = false, Name=@"dataID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dataID
		{
			get { return _dataID; }
			set { _dataID = value; }
		}
		/// <summary>
		/// param1 is an int on tag 2 and param2 a string on tag 3; GiftItem has no param2 and puts
		/// signedData on tag 3, so the two messages' field numbers do not line up and cannot be
		/// decoded as each other.
		/// </summary>
		private int _param1;
		[ProtoMember(2, IsRequired = false, Name=@"param1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}
		private string _param2 = "";
		[ProtoMember(3, IsRequired = false, Name=@"param2", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string param2
		{
			get { return _param2; }
			set { _param2 = value; }
		}
		/// <summary>
		/// signedData and signature are carried as opaque strings; nothing in this class checks
		/// them or links one to the other, and an empty value is not written at all.
		/// </summary>
		private string _signedData = "";
		[ProtoMember(4, IsRequired = false, Name=@"signedData", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string signedData
		{
			get { return _signedData; }
			set { _signedData = value; }
		}
		private string _signature = "";
		[ProtoMember(5, IsRequired = false, Name=@"signature", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string signature
		{
			get { return _signature; }
			set { _signature = value; }
		}
		/// <summary>
		/// option and eventBuy are plain varint ints that default to 0, so a 0 sent by the caller
		/// cannot be told apart from an omitted field.
		/// </summary>
		private int _option;
		[ProtoMember(6, IsRequired = false, Name=@"option", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int option
		{
			get { return _option; }
			set { _option = value; }
		}
		private int _eventBuy;
		[ProtoMember(7, IsRequired = false, Name=@"eventBuy", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int eventBuy
		{
			get { return _eventBuy; }
			set { _eventBuy = value; }
		}
		/// <summary>
		/// false is not written; true becomes tag byte 64 (field 8, varint) followed by 1.
		/// </summary>
		private bool _onestore;
		[ProtoMember(8, IsRequired = false, Name=@"onestore", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool onestore
		{
			get { return _onestore; }
			set { _onestore = value; }
		}
		/// <summary>
		/// Holds any fields not declared above, so a newer peer's extra BuyItem fields survive a
		/// read and rewrite here.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"BuyItemResult")]
	public class BuyItemResult : global::ProtoBuf.IExtensible
	{
		private int _status;
		[ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// Defaults to null and is skipped on write while null; a result without field 2 leaves
		/// player null, so code reading a BuyItemResult must check for null before using it.
		/// </summary>
		private TPlayer _player = null;
		[ProtoMember(2, IsRequired = false, Name=@"player", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public TPlayer player
		{
			get { return _player; }
			set { _player = value; }
		}
		private string _message = "";
		[ProtoMember(3, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		/// <summary>
		/// itemID sits on tag 4 here, while GiftItemResult puts itemID on tag 2 and message on tag
		/// 3; tag numbers are per message and are not shared across these result types.
		/// </summary>
		private int _itemID;
		[ProtoMember(4, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ClearItemTiles")]
	public class ClearItemTiles : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ClosetRequest")]
	public class ClosetRequest : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// Inside ClosetRequest, unqualified Type refers to this enum rather than System.Type; only
		/// NONE, value 0, is mapped.
		/// </summary>
		[ProtoContract(Name=@"Type")]
		public enum Type
		{
			
			[ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0
		}
	}

	[Serializable, ProtoContract(Name=@"ClosetResult")]
	public class ClosetResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"EquipEmblem")]
	public class EquipEmblem : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"EquipEmblemResult")]
	public class EquipEmblemResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GetDropItem")]
	public class GetDropItem : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GetEmblemAlert")]
	public class GetEmblemAlert : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Get-only repeated field: decoded ids are added to the existing list in wire order, and
		/// an empty list writes nothing.
		/// </summary>
		private readonly List<int> _emblemIDs = new List<int>();
		[ProtoMember(1, Name=@"emblemIDs", DataFormat = DataFormat.TwosComplement)]
		public List<int> emblemIDs
		{
			get { return _emblemIDs; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GiftItem")]
	public class GiftItem : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// GiftItem repeats BuyItem's dataID and param1 on tags 1 and 2 but then diverges, adding
		/// targetID on tag 6 and moving onestore to tag 7.
		/// </summary>
		private int _dataID;
		[ProtoMember(1, IsRequired = false, Name=@"dataID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dataID
		{
			get { return _dataID; }
			set { _dataID = value; }
		}
		private int _param1;
		[ProtoMember(2, IsRequired = false, Name=@"param1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}
		private string _signedData = "";
		[ProtoMember(3, IsRequired = false, Name=@"signedData", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string signedData
		{
			get { return _signedData; }
			set { _signedData = value; }
		}
		private string _signature = "";
		[ProtoMember(4, IsRequired = false, Name=@"signature", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string signature
		{
			get { return _signature; }
			set { _signature = value; }
		}
		private int _option;
		[ProtoMember(5, IsRequired = false, Name=@"option", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int option
		{
			get { return _option; }
			set { _option = value; }
		}
		/// <summary>
		/// targetID is a 64-bit varint that defaults to 0 and is omitted when 0.
		/// </summary>
		private long _targetID;
		[ProtoMember(6, IsRequired = false, Name=@"targetID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long targetID
		{
			get { return _targetID; }
			set { _targetID = value; }
		}
		/// <summary>
		/// onestore is tag 7 here but tag 8 in BuyItem, so a raw copy of bytes between the two
		/// messages would misread it.
		/// </summary>
		private bool _onestore;
		[ProtoMember(7, IsRequired = false, Name=@"onestore", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool onestore
		{
			get { return _onestore; }
			set { _onestore = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GiftItemResult")]
	public class GiftItemResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// status, itemID and message are each omitted while at 0 or "", so a GiftItemResult with
		/// only status 0 serializes to zero bytes.
		/// </summary>
		private int _status;
		[ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		private int _itemID;
		[ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private string _message = "";
		[ProtoMember(3, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"MoveItemtileRequest")]
	public class MoveItemtileRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// FixedSize writes each float as four bytes, and without IsPacked each entry gets its own
		/// one-byte tag (13 for field 1), so three positions cost 15 bytes; nothing checks how many
		/// entries the list holds.
		/// </summary>
		private readonly List<float> _position = new List<float>();
		[ProtoMember(1, Name=@"position", DataFormat = DataFormat.FixedSize)]
		public List<float> position
		{
			get { return _position; }
		}
		/// <summary>
		/// direction works like position under tag 2; the two lists are read separately and may
		/// differ in length.
		/// </summary>
		private readonly List<float> _direction = new List<float>();
		[ProtoMember(2, Name=@"direction", DataFormat = DataFormat.FixedSize)]
		public List<float> direction
		{
			get { return _direction; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"MoveItemtileResult")]
	public class MoveItemtileResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"PutItemTile")]
	public class PutItemTile : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Sub-message that defaults to null and is left off the wire while null; a reader without
		/// field 1 keeps null.
		/// </summary>
		private TItemTile _itemTile = null;
		[ProtoMember(1, IsRequired = false, Name=@"itemTile", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public TItemTile itemTile
		{
			get { return _itemTile; }
			set { _itemTile = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"PutMultiItemTiles")]
	public class PutMultiItemTiles : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"QueryBuyItem")]
	public class QueryBuyItem : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"QueryBuyItemResult")]
	public class QueryBuyItemResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"RequestGetPost")]
	public class RequestGetPost : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"RequestGetPostResult")]
	public class RequestGetPostResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"RequestPostbox")]
	public class RequestPostbox : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"RequestPostboxResult")]
	public class RequestPostboxResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"RequestSelectCubeSkin")]
	public class RequestSelectCubeSkin : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The only declared field; itemID 0 is the default and is not written, so a request with
		/// itemID 0 serializes to no bytes.
		/// </summary>
		private int _itemID;
		[ProtoMember(1, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ResultSelectCubeSkin")]
	public class ResultSelectCubeSkin : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SellItem")]
	public class SellItem : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SellItemResult")]
	public class SellItemResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SendWebStoreRequest")]
	public class SendWebStoreRequest : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"TCloset")]
	public class TCloset : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"TEmblem")]
	public class TEmblem : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"TEventItem")]
	public class TEventItem : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"TGacha")]
	public class TGacha : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"TGacha2")]
	public class TGacha2 : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// Each class with a nested Type gets its own separate enum; this one also maps only NONE
		/// to 0.
		/// </summary>
		[ProtoContract(Name=@"Type")]
		public enum Type
		{
			
			[ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0
		}
	}

	[Serializable, ProtoContract(Name=@"TItem")]
	public class TItem : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// count is tag 1 and itemID tag 2; both default to 0 and are omitted at that value, so a
		/// TItem with count 0 decodes the same whether or not count was sent.
		/// </summary>
		private int _count;
		[ProtoMember(1, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		private int _itemID;
		[ProtoMember(2, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"TNickColor")]
	public class TNickColor : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"TPost")]
	public class TPost : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// type is stored as a raw int, not as the nested Type enum below, so values other than
		/// NONE still round-trip without an enum lookup.
		/// </summary>
		private int _type;
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// gold, cash, itemID and itemCount are independent optional ints; a post that has only
		/// gold 100 writes tag byte 0x10 then 0x64, two bytes in all.
		/// </summary>
		private int _gold;
		[ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		private int _cash;
		[ProtoMember(3, IsRequired = false, Name=@"cash", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int cash
		{
			get { return _cash; }
			set { _cash = value; }
		}
		private int _itemID;
		[ProtoMember(4, IsRequired = false, Name=@"itemID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		private int _itemCount;
		[ProtoMember(5, IsRequired = false, Name=@"itemCount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int itemCount
		{
			get { return _itemCount; }
			set { _itemCount = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// Nested enum with only NONE = 0; inside TPost it hides System.Type for unqualified
		/// references.
		/// </summary>
		[ProtoContract(Name=@"Type")]
		public enum Type
		{
			
			[ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0
		}
	}

	[Serializable, ProtoContract(Name=@"UnequipItem")]
	public class UnequipItem : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"UnequipItemResult")]
	public class UnequipItemResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"UseClosetEffect")]
	public class UseClosetEffect : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"UseItem")]
	public class UseItem : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"UseItemResult")]
	public class UseItemResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// player is the only field; it is null by default and stays null if the message does not
		/// carry tag 1.
		/// </summary>
		private TPlayer _player = null;
		[ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public TPlayer player
		{
			get { return _player; }
			set { _player = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// WeaponUpgrade, like WeaponUpgradeResult below, declares no properties, so anything it
	/// carries is held in its extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"WeaponUpgrade")]
	public class WeaponUpgrade : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"WeaponUpgradeResult")]
	public class WeaponUpgradeResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
