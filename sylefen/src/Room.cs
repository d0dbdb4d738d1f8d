/*
 * Declares room, booth, custom-map, field and ping messages as protobuf-net contracts. Most
 * classes declare no fields, leaving whatever the wire carries in the extension object that
 * protobuf-net fills on read and writes back on serialization. The few with fields map int, long,
 * bool, string or a nested TRoom message to fixed tags. Each optional field equal to its
 * DefaultValue is left out of the bytes. RoomStateChanged and WelcomeRoom share one layout, a
 * TRoom at tag 1, so their bytes alone do not say which of the two was sent.
 */
namespace sylefen
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name=@"BoothLobbyOpen")]
	public class BoothLobbyOpen : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null until first needed. GetExtensionObject with createIfMissing true allocates it, and
		/// the serializer does so when it meets a field to keep.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Reachable only through IExtensible because it is implemented explicitly. For an
		/// untouched instance it returns null when createIfMissing is false.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"BoothStateChanged")]
	public class BoothStateChanged : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ChangeAllowObservation")]
	public class ChangeAllowObservation : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Declares no name field. A name sent under any tag is kept in the extension object, so
	/// reading it takes the Extensible helpers rather than a property.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ChangeCustomMapName")]
	public class ChangeCustomMapName : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ChangeCustomMapNameResult")]
	public class ChangeCustomMapNameResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CreateBoothRoom")]
	public class CreateBoothRoom : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CreateRoom")]
	public class CreateRoom : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CreateRoomResult")]
	public class CreateRoomResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CreateSubRoom")]
	public class CreateSubRoom : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// An empty contract: serializing it yields only the bytes held in its extension object, if
	/// any.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EndGame")]
	public class EndGame : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"FieldUpdated")]
	public class FieldUpdated : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A tag 1 varint; a dataID of 0 equals the default and is not written.
		/// </summary>
		private int _dataID;
		[ProtoMember(1, IsRequired = false, Name=@"dataID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dataID
		{
			get { return _dataID; }
			set { _dataID = value; }
		}
		/// <summary>
		/// A tag 2 varint. A negative value takes ten bytes because TwosComplement sign-extends it
		/// to 64 bits.
		/// </summary>
		private int _level;
		[ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GetRooms")]
	public class GetRooms : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GetRoomsResult")]
	public class GetRoomsResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Anything a sender puts in this result is reachable only through the IExtensible
		/// extension API, not through properties.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"IncreaseCustomMapSize")]
	public class IncreaseCustomMapSize : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"IncreaseCustomMapSizeResult")]
	public class IncreaseCustomMapSizeResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"JoinBoothRoom")]
	public class JoinBoothRoom : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Both fields are optional with zero defaults, so a JoinRoom with roomID 0 and mode 0
	/// serializes to nothing.
	/// </summary>
	[Serializable, ProtoContract(Name=@"JoinRoom")]
	public class JoinRoom : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A 64-bit id sent as a varint. roomID 300 encodes as 08 AC 02: key 0x08, then 300 in two
		/// 7-bit groups, low group first with its continuation bit set.
		/// </summary>
		private long _roomID;
		[ProtoMember(1, IsRequired = false, Name=@"roomID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long roomID
		{
			get { return _roomID; }
			set { _roomID = value; }
		}
		/// <summary>
		/// A tag 2 int. A mode of 0 equals the default and is omitted, so a join with mode 0 and
		/// one without a mode read the same.
		/// </summary>
		private int _mode;
		[ProtoMember(2, IsRequired = false, Name=@"mode", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int mode
		{
			get { return _mode; }
			set { _mode = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"JoinRoomResult")]
	public class JoinRoomResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"JoinSecretSubRoom")]
	public class JoinSecretSubRoom : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"KickedByRoom")]
	public class KickedByRoom : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"LeaveRoom")]
	public class LeaveRoom : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"MakePublic")]
	public class MakePublic : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"MakePublicResult")]
	public class MakePublicResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A tag 1 int; a status of 0 is not written. A result with status 0 and an empty message
		/// serializes to zero bytes and still parses with both defaults.
		/// </summary>
		private int _status;
		[ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// Starts empty to match DefaultValue; an empty message is left out.
		/// </summary>
		private string _message = "";
		[ProtoMember(2, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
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

	/// <summary>
	/// Has no declared members. protobuf-net still accepts any well-formed bytes for it and keeps
	/// each field it reads.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OccupationState")]
	public class OccupationState : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"Ping")]
	public class Ping : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Declares nothing. With an empty extension object it serializes to zero bytes, which any
		/// of these field-less contracts would decode from equally.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"RoomReport")]
	public class RoomReport : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// Nested enum named Type, so inside RoomReport the bare name Type means this enum rather
		/// than System.Type.
		/// </summary>
		[ProtoContract(Name=@"Type")]
		public enum Type
		{
			
			[ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0
		}
	}

	[Serializable, ProtoContract(Name=@"RoomStateChanged")]
	public class RoomStateChanged : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null by default and skipped when null. A sender that leaves room unset produces an empty
		/// RoomStateChanged, so readers must check for null.
		/// </summary>
		private TRoom _room = null;
		[ProtoMember(1, IsRequired = false, Name=@"room", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public TRoom room
		{
			get { return _room; }
			set { _room = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Unlike RoomStateChanged, which maps a TRoom at tag 1, this class keeps tag 1, if present,
	/// raw in the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RoomSummaryChanged")]
	public class RoomSummaryChanged : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SceneChange")]
	public class SceneChange : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A plain int at tag 1 rather than the nested Type enum, so values outside the enum pass
		/// through; scene 0 is not written.
		/// </summary>
		private int _scene;
		[ProtoMember(1, IsRequired = false, Name=@"scene", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int scene
		{
			get { return _scene; }
			set { _scene = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		[ProtoContract(Name=@"Type")]
		public enum Type
		{
			
			[ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0
		}
	}

	[Serializable, ProtoContract(Name=@"SelectCustomMap")]
	public class SelectCustomMap : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SelectCustomMapResult")]
	public class SelectCustomMapResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Its result class declares a message string, but this request declares nothing and holds any
	/// content in the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SendInviteRoom")]
	public class SendInviteRoom : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SendInviteRoomResult")]
	public class SendInviteRoomResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The sole declared field, a tag 1 string. An empty message is omitted, so the whole
		/// result can arrive as zero bytes.
		/// </summary>
		private string _message = "";
		[ProtoMember(1, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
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

	[Serializable, ProtoContract(Name=@"SendShowBoothNoticeCount")]
	public class SendShowBoothNoticeCount : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ShowBoothAction")]
	public class ShowBoothAction : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"StartGame")]
	public class StartGame : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SyncPing")]
	public class SyncPing : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Like Ping, declares nothing. Any fields a peer adds are held in the extension object and
		/// re-emitted when this instance is written.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SyncPong")]
	public class SyncPong : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"VoteCustomMap")]
	public class VoteCustomMap : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A tag 1 bool written as a one-byte varint: true encodes as 08 01, while false equals the
		/// default and is omitted.
		/// </summary>
		private bool _value;
		[ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool value
		{
			get { return _value; }
			// Inside the setter, value is the incoming argument, not the property of the same
			// name, so this stores the new bool.
			set { _value = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"VoteCustomMapResult")]
	public class VoteCustomMapResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Unlike VoteCustomMap it declares no bool, so any result fields stay in the extension
		/// object.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Paired by name with WelcomeFieldDone. Both are empty contracts whose content, if any, sits
	/// in the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"WelcomeField")]
	public class WelcomeField : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"WelcomeFieldDone")]
	public class WelcomeFieldDone : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"WelcomeRoom")]
	public class WelcomeRoom : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Same tag, type and default as RoomStateChanged.room, so a WelcomeRoom and a
		/// RoomStateChanged carrying the same room serialize to identical bytes.
		/// </summary>
		private TRoom _room = null;
		[ProtoMember(1, IsRequired = false, Name=@"room", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public TRoom room
		{
			get { return _room; }
			set { _room = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
