/*
 * Defines protobuf-net contracts for Line friend invites and Line account linking.
 * InviteLineFriend carries a repeated list of target ids plus a single id, and ResponseLineInvite
 * pairs two ids. LineAccount bundles a type code, a success flag, a player snapshot and name
 * fields. The remaining classes declare no fields and carry only the unknown fields they pick up
 * in their extension object. Each optional field is left off the wire when it equals its declared
 * default, and reads back as that default when absent.
 */
namespace sylefen
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name=@"AutoLineFriend")]
	public class AutoLineFriend : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"InviteLineFriend")]
	public class InviteLineFriend : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Getter-only list, so protobuf-net appends each field 1 entry to this existing instance
		/// while reading. Deserializing into an object that already holds ids keeps the old ones as
		/// well. An empty list writes nothing.
		/// </summary>
		private readonly List<string> _targetLineIds = new List<string>();
		[ProtoMember(1, Name=@"targetLineIds", DataFormat = DataFormat.Default)]
		public List<string> targetLineIds
		{
			get { return _targetLineIds; }
		}
		/// <summary>
		/// Field 2 is independent of the list above, and nothing here ties the single id to the
		/// list's contents; a value equal to the default is not sent.
		/// </summary>
		private string _targetLineId = "";
		[ProtoMember(2, IsRequired = false, Name=@"targetLineId", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string targetLineId
		{
			get { return _targetLineId; }
			set { _targetLineId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"InviteLineFriendResult")]
	public class InviteLineFriendResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"LineAccount")]
	public class LineAccount : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Stored as a plain int even though the nested Type enum lists its codes, so values
		/// outside 0 and 1 are accepted and sent unchanged. Example: type 1 is written as field 1
		/// with varint 1, while type 0 matches the default, is omitted, and reads back as 0, that
		/// is CHANGE_GUEST_TO_LINE_WITH_NAME.
		/// </summary>
		private int _type;
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private bool _isSuccess;
		[ProtoMember(2, IsRequired = false, Name=@"isSuccess", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isSuccess
		{
			get { return _isSuccess; }
			set { _isSuccess = value; }
		}
		/// <summary>
		/// Nested message that stays null when field 3 is absent, so readers must null-check it
		/// before use; a null player is not written.
		/// </summary>
		private TPlayer _player = null;
		[ProtoMember(3, IsRequired = false, Name=@"player", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public TPlayer player
		{
			get { return _player; }
			set { _player = value; }
		}
		private string _userName = "";
		[ProtoMember(4, IsRequired = false, Name=@"userName", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string userName
		{
			get { return _userName; }
			set { _userName = value; }
		}
		private string _message = "";
		[ProtoMember(5, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		/// <summary>
		/// Separate from type, with its own field number 6; both default to 0 and neither is
		/// checked against the enum.
		/// </summary>
		private int _accountType;
		[ProtoMember(6, IsRequired = false, Name=@"accountType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int accountType
		{
			get { return _accountType; }
			set { _accountType = value; }
		}
		private string _id = "";
		[ProtoMember(7, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _newName = "";
		[ProtoMember(8, IsRequired = false, Name=@"newName", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string newName
		{
			get { return _newName; }
			set { _newName = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// Wire values 0 and 1 for the type field; because that field is an int, a cast is needed
		/// to compare it with these members.
		/// </summary>
		[ProtoContract(Name=@"Type")]
		public enum Type
		{
			
			[ProtoEnum(Name=@"CHANGE_GUEST_TO_LINE_WITH_NAME", Value=0)]
			CHANGE_GUEST_TO_LINE_WITH_NAME = 0,
			
			[ProtoEnum(Name=@"DELETE_GUEST_AND_CONNECT_LINE", Value=1)]
			DELETE_GUEST_AND_CONNECT_LINE = 1
		}
	}

	[Serializable, ProtoContract(Name=@"QueryInvitedLineFriends")]
	public class QueryInvitedLineFriends : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"QueryInvitedLineFriendsResult")]
	public class QueryInvitedLineFriendsResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ResponseLineInvite")]
	public class ResponseLineInvite : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Both ids are plain optional strings, and each is left off the wire while it equals its
		/// default.
		/// </summary>
		private string _myLineId = "";
		[ProtoMember(1, IsRequired = false, Name=@"myLineId", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string myLineId
		{
			get { return _myLineId; }
			set { _myLineId = value; }
		}
		private string _playerLineId = "";
		[ProtoMember(2, IsRequired = false, Name=@"playerLineId", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string playerLineId
		{
			get { return _playerLineId; }
			set { _playerLineId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ResponseLineInviteResult")]
	public class ResponseLineInviteResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
