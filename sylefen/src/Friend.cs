/*
 * Declares the protobuf-net message contracts for friend, chat, whisper-block, confession and
 * report exchanges, as pure data holders with no logic. Data moves through them only by way of the
 * protobuf-net serializer, which maps each property to its ProtoMember tag number. Each class also
 * keeps an extension object, so fields it does not declare survive a read-then-write round trip.
 * Many classes declare no members at all, so whatever they carry lives only in that extension. The
 * types share no state and need no call order.
 */
namespace sylefen
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	/// <summary>
	/// AddFriend declares no properties, so every field it receives on the wire goes into the
	/// extension object, and serializing the instance writes those fields out again unchanged; the
	/// other member-less classes in this namespace behave the same way.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AddFriend")]
	public class AddFriend : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts null and is created lazily by Extensible.GetExtensionObject only when
		/// createIfMissing is true; a call with false on an instance that stored nothing returns
		/// null, so any caller must allow for that.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Implemented explicitly, so the method is not part of the class's public surface and is
		/// reached only through an IExtensible reference, which is how the protobuf-net serializer
		/// uses it.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"AddFriendResult")]
	public class AddFriendResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"AnswerBestFriend")]
	public class AnswerBestFriend : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"AnswerBestFriendResult")]
	public class AnswerBestFriendResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"AnswerConfession")]
	public class AnswerConfession : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"AnswerConfessionResult")]
	public class AnswerConfessionResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ChatReport")]
	public class ChatReport : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// A nested enum named Type takes precedence over the imported System.Type for unqualified
		/// references inside ChatReport, so code added here that needs the reflection type must
		/// write System.Type; only NONE, wire value 0, is mapped.
		/// </summary>
		[ProtoContract(Name=@"Type")]
		public enum Type
		{
			
			/// <summary>
			/// ProtoEnum fixes the schema name and the wire number; the C# member can be renamed
			/// without affecting peers, but changing Value changes what goes on the wire.
			/// </summary>
			[ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0
		}
	}

	[Serializable, ProtoContract(Name=@"ChatReportResult")]
	public class ChatReportResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Encoded as a plain varint because of TwosComplement; for example, status 1 is written as
		/// tag byte 0x08 then 0x01, while a negative status is sign-extended and takes ten payload
		/// bytes.
		/// </summary>
		private int _status;
		/// <summary>
		/// IsRequired is false and the default is 0, so protobuf-net does not write status when it
		/// is 0; a reader that finds no field 1 keeps the initial 0, and an explicit 0 looks the
		/// same as an absent field.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// The "" initializer matches DefaultValue(""), so a message without field 2 deserializes
		/// to an empty string rather than null, and an empty message is left off the wire.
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

	[Serializable, ProtoContract(Name=@"FollowFriend")]
	public class FollowFriend : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"FollowFriendResult")]
	public class FollowFriendResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// FollowFriendResult has four optional fields with tags 1 to 4, each skipped on write
		/// while it holds its default (0, false, 0, ""), so a result that has only status 0
		/// serializes to zero bytes.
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
		/// false is the default and is not written; true is written as tag byte 16 (field 2,
		/// varint) followed by 1.
		/// </summary>
		private bool _hasSecret;
		[ProtoMember(2, IsRequired = false, Name=@"hasSecret", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool hasSecret
		{
			get { return _hasSecret; }
			set { _hasSecret = value; }
		}
		/// <summary>
		/// roomID is a 64-bit varint: values from 0 to 127 take one byte, larger values take more,
		/// and negative values take ten.
		/// </summary>
		private long _roomID;
		[ProtoMember(3, IsRequired = false, Name=@"roomID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long roomID
		{
			get { return _roomID; }
			set { _roomID = value; }
		}
		private string _message = "";
		[ProtoMember(4, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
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

	[Serializable, ProtoContract(Name=@"GetAllWhisperBlock")]
	public class GetAllWhisperBlock : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GetAllWhisperBlockResult")]
	public class GetAllWhisperBlockResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// No setter: protobuf-net adds decoded entries to this existing list, so merging into an
		/// instance that already holds names appends to them rather than replacing them.
		/// </summary>
		private readonly List<string> _names = new List<string>();
		/// <summary>
		/// A repeated field: an empty list writes nothing, and a message without tag 1 leaves the
		/// list empty, never null.
		/// </summary>
		[ProtoMember(1, Name=@"names", DataFormat = DataFormat.Default)]
		public List<string> names
		{
			get { return _names; }
		}
		/// <summary>
		/// levels is decoded separately from names, and nothing in this class checks that the two
		/// lists have the same length.
		/// </summary>
		private readonly List<int> _levels = new List<int>();
		[ProtoMember(2, Name=@"levels", DataFormat = DataFormat.TwosComplement)]
		public List<int> levels
		{
			get { return _levels; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GetFriends")]
	public class GetFriends : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GetFriendsResult")]
	public class GetFriendsResult : global::ProtoBuf.IExtensible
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
		/// Each TPlayer is written in list order as its own length-delimited entry under tag 2; the
		/// list starts empty and is never replaced.
		/// </summary>
		private readonly List<TPlayer> _friends = new List<TPlayer>();
		[ProtoMember(2, Name=@"friends", DataFormat = DataFormat.Default)]
		public List<TPlayer> friends
		{
			get { return _friends; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"RemoveFriend")]
	public class RemoveFriend : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"RemoveFriendResult")]
	public class RemoveFriendResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ReportPlayer")]
	public class ReportPlayer : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ReportPlayerResult")]
	public class ReportPlayerResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"Say")]
	public class Say : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Say mixes 64-bit ids (unitID, playerID) with 32-bit ints; tags 1 to 6, not property
		/// order, fix the layout, so reordering properties is harmless but renumbering breaks
		/// compatibility with existing peers.
		/// </summary>
		private long _unitID;
		[ProtoMember(1, IsRequired = false, Name=@"unitID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long unitID
		{
			get { return _unitID; }
			set { _unitID = value; }
		}
		private string _unitName = "";
		[ProtoMember(2, IsRequired = false, Name=@"unitName", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string unitName
		{
			get { return _unitName; }
			set { _unitName = value; }
		}
		/// <summary>
		/// type and color are raw ints with no enum behind them, so any value, including unknown
		/// ones, round-trips unchanged.
		/// </summary>
		private int _type;
		[ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// text and unitName start as "" and are written only when non-empty.
		/// </summary>
		private string _text = "";
		[ProtoMember(4, IsRequired = false, Name=@"text", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string text
		{
			get { return _text; }
			set { _text = value; }
		}
		private int _color;
		[ProtoMember(5, IsRequired = false, Name=@"color", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int color
		{
			get { return _color; }
			set { _color = value; }
		}
		private long _playerID;
		[ProtoMember(6, IsRequired = false, Name=@"playerID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long playerID
		{
			get { return _playerID; }
			set { _playerID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SendConfession")]
	public class SendConfession : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SendConfessionResult")]
	public class SendConfessionResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SendSelectBestFriend")]
	public class SendSelectBestFriend : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SendSelectBestFriendResult")]
	public class SendSelectBestFriendResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SetFriendComment")]
	public class SetFriendComment : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SetFriendCommentResult")]
	public class SetFriendCommentResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SetRecommendFriend")]
	public class SetRecommendFriend : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SetRecommendFriendResult")]
	public class SetRecommendFriendResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ToggleAddFriendOption")]
	public class ToggleAddFriendOption : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"WhisperBlockRequest")]
	public class WhisperBlockRequest : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// This BlockType and the one in WhisperBlockResult are distinct types that each map only
		/// NONE to 0, so passing a value from one to the other needs a cast.
		/// </summary>
		[ProtoContract(Name=@"BlockType")]
		public enum BlockType
		{
			
			[ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0
		}
	}

	[Serializable, ProtoContract(Name=@"WhisperBlockResult")]
	public class WhisperBlockResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// Its own nested BlockType, with the same single NONE member as the request's but not
		/// assignable from it without a cast.
		/// </summary>
		[ProtoContract(Name=@"BlockType")]
		public enum BlockType
		{
			
			[ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0
		}
	}
}
