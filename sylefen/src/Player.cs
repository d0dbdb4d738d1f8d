/*
 * Declares player, room-setting and option messages as protobuf-net contracts. Most classes carry
 * only the extension object that keeps unrecognised wire fields. PlayerUpdated, SendSingleModeInfo
 * and UpdatedGameOptions each wrap one nested message at tag 1, and TPlayerPublic holds a name and
 * a level. An optional field equal to its DefaultValue is left out of the bytes, and a reader that
 * finds it absent keeps the field initializer. So an empty name, a level of 0 and a null nested
 * message all look alike to the receiver. The classes share no state.
 */
namespace sylefen
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name=@"ChangePlayerMode")]
	public class ChangePlayerMode : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Holds wire fields this contract does not map, so they survive a read-then-write round
		/// trip. It stays null until something needs it.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"KickPlayerVoteStart")]
	public class KickPlayerVoteStart : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"PlayerJoinedRoom")]
	public class PlayerJoinedRoom : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"PlayerLeftRoom")]
	public class PlayerLeftRoom : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"PlayerPingUpdated")]
	public class PlayerPingUpdated : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"PlayerUpdated")]
	public class PlayerUpdated : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null by default and skipped on write while null. A received PlayerUpdated without tag 1
		/// leaves it null, so readers must check before dereferencing.
		/// </summary>
		private TPlayer _player = null;
		/// <summary>
		/// Tag 1 is the field's identity on the wire: key byte 0x0A (field 1, length-delimited),
		/// then the nested message's length and bytes. The property name can change freely, but the
		/// tag cannot.
		/// </summary>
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

	[Serializable, ProtoContract(Name=@"QueryPlayer")]
	public class QueryPlayer : global::ProtoBuf.IExtensible
	{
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

	[Serializable, ProtoContract(Name=@"QueryPlayerResult")]
	public class QueryPlayerResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"RequestKickPlayer")]
	public class RequestKickPlayer : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"RoomPlayerUpdated")]
	public class RoomPlayerUpdated : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SendSingleModeInfo")]
	public class SendSingleModeInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Written under the same key byte 0x0A as PlayerUpdated.player and null when absent.
		/// Nothing in the bytes names which of the two messages they belong to.
		/// </summary>
		private TSingleModeInfo _info = null;
		[ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public TSingleModeInfo info
		{
			get { return _info; }
			set { _info = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// UseType has the single member NONE at 0, the value any protobuf enum reads as when it is
		/// absent.
		/// </summary>
		[ProtoContract(Name=@"UseType")]
		public enum UseType
		{
			
			[ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0
		}
	}

	[Serializable, ProtoContract(Name=@"SetCustomSetting")]
	public class SetCustomSetting : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SetGameSetting")]
	public class SetGameSetting : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// No declared fields; anything a sender puts in it is held in the extension object and
		/// re-emitted on serialization.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SetGameSettingResult")]
	public class SetGameSettingResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SetTimeoutUnlimit")]
	public class SetTimeoutUnlimit : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ToggleInviteRoomOption")]
	public class ToggleInviteRoomOption : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ToggleOption")]
	public class ToggleOption : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// Inside ToggleOption, Type names this enum rather than System.Type, as in the other
		/// classes here that nest an enum of that name.
		/// </summary>
		[ProtoContract(Name=@"Type")]
		public enum Type
		{
			
			[ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0
		}
	}

	[Serializable, ProtoContract(Name=@"TPlayerPublic")]
	public class TPlayerPublic : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts as the empty string, which matches DefaultValue. An unset name is therefore not
		/// written, and a reader sees an empty string rather than null.
		/// </summary>
		private string _name = "";
		[ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// Encoded as a plain varint after key 0x10: a level of 5 takes one byte. A negative level
		/// such as -1 is sign-extended to 64 bits and takes ten bytes.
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

	[Serializable, ProtoContract(Name=@"UpdatedGameOptions")]
	public class UpdatedGameOptions : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tag 1 nested message, null until set and omitted while null. A received
		/// UpdatedGameOptions without it leaves options null.
		/// </summary>
		private TGameOptions _options = null;
		[ProtoMember(1, IsRequired = false, Name=@"options", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public TGameOptions options
		{
			get { return _options; }
			set { _options = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"UpdateQuickSlot")]
	public class UpdateQuickSlot : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
