/*
 * Declares protobuf-net message contracts, paired by name as X and XResult, which the serializer
 * reads and writes through their public properties and ProtoMember numbers. Only Alert,
 * CreateAccount, CreateAccountResult, NameCheck, NameCheckResult and SessionKey declare members;
 * the rest declare none and write no bytes of their own. Each class keeps fields it does not
 * declare in a private extension store through IExtensible, so those fields survive a parse and a
 * later serialize. Instances share no state and need no call order.
 */
namespace sylefen
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	/// <summary>
	/// The Name given to ProtoContract names the message only in a generated .proto schema; the
	/// wire carries field numbers, never type or member names, so renaming this class leaves its
	/// bytes unchanged.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AdminCommand")]
	public class AdminCommand : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Holds fields read from the wire that the class does not declare; it stays null until
		/// protobuf-net asks for it with createIfMissing true, and its fields are written out again
		/// when the object is serialized.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// With createIfMissing false this returns the current store, which is null if no unknown
		/// field has been read; with true it creates the store on first use.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"AdminCommandResult")]
	public class AdminCommandResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Four optional fields numbered 1 to 4; any field left at its default is omitted, so a freshly
	/// constructed Alert serializes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Alert")]
	public class Alert : global::ProtoBuf.IExtensible
	{
		private int _type;
		/// <summary>
		/// Field 1 as a varint: type 5 encodes as key byte 0x08 then 0x05, while a negative type is
		/// sign-extended to 64 bits and takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Starts as "" so a message without field 2 reads back as an empty string, not null;
		/// setting null makes the getter return null, and the serializer then writes nothing for
		/// it.
		/// </summary>
		private string _text = "";
		/// <summary>
		/// Length-delimited field 2: "hi" encodes as key 0x12, length 0x02, then its two UTF-8
		/// bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"text", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string text
		{
			get { return _text; }
			set { _text = value; }
		}
		private long _param1;
		/// <summary>
		/// Field 3 as a varint with key byte 0x18; 0 is the default and is skipped, so a sent 0 and
		/// an absent field read back the same.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"param1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}
		private long _param2;
		/// <summary>
		/// Field 4, key byte 0x20, with the same rules as param1; only the number 4 reaches the
		/// wire, so changing it stops older bytes from landing here, while the Name text can change
		/// without effect on the bytes.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"param2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long param2
		{
			get { return _param2; }
			set { _param2 = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Declares no members, so without retained extension data it serializes to an empty message,
	/// and any field a sender adds lands in extensionObject.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CashLimit")]
	public class CashLimit : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CashLimitResult")]
	public class CashLimitResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ClosePopupResult")]
	public class ClosePopupResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Four string fields numbered 1 to 4, each omitted when it equals "" and read back as "" when
	/// absent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CreateAccount")]
	public class CreateAccount : global::ProtoBuf.IExtensible
	{
		private string _userID = "";
		[ProtoMember(1, IsRequired = false, Name=@"userID", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string userID
		{
			get { return _userID; }
			set { _userID = value; }
		}
		private string _password = "";
		/// <summary>
		/// Written as plain length-delimited UTF-8 like the other strings here; DataFormat.Default
		/// adds no encoding of its own.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"password", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string password
		{
			get { return _password; }
			set { _password = value; }
		}
		private string _name = "";
		[ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _email = "";
		[ProtoMember(4, IsRequired = false, Name=@"email", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string email
		{
			get { return _email; }
			set { _email = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The explicit = 0 and DefaultValue(0) give the same value as default(int), so a status of 0
	/// is skipped on write.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CreateAccountResult")]
	public class CreateAccountResult : global::ProtoBuf.IExtensible
	{
		private int _status = 0;
		/// <summary>
		/// A receiver sees 0 both when the sender set 0 and when it sent nothing, so 0 cannot mark
		/// a distinct outcome on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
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

	[Serializable, ProtoContract(Name=@"InputCoupon")]
	public class InputCoupon : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"InputCouponResult")]
	public class InputCouponResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// An instance made in code writes nothing; only one filled by parsing can hold data, and then
	/// only in the extension store.
	/// </summary>
	[Serializable, ProtoContract(Name=@"LoginedOtherDevice")]
	public class LoginedOtherDevice : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"LoginGame")]
	public class LoginGame : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"LoginGameResult")]
	public class LoginGameResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// One string field, number 1; an empty name produces an empty message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"NameCheck")]
	public class NameCheck : global::ProtoBuf.IExtensible
	{
		private string _name = "";
		[ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same layout as CreateAccountResult, a varint status as field 1 and a string message as field
	/// 2, so bytes written for either type parse as the other.
	/// </summary>
	[Serializable, ProtoContract(Name=@"NameCheckResult")]
	public class NameCheckResult : global::ProtoBuf.IExtensible
	{
		private int _status = 0;
		[ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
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

	[Serializable, ProtoContract(Name=@"Rename")]
	public class Rename : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"RenameResult")]
	public class RenameResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"RequestValidateApk")]
	public class RequestValidateApk : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Parsing any well-formed message into this type succeeds, since every field it meets is
	/// unknown and goes to the extension store.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RequestValidateApkResult")]
	public class RequestValidateApkResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Single string field 1; a key of "" is not sent, so after parsing an empty key and an absent
	/// one cannot be told apart.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SessionKey")]
	public class SessionKey : global::ProtoBuf.IExtensible
	{
		private string _key = "";
		[ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string key
		{
			get { return _key; }
			set { _key = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"TrackPage")]
	public class TrackPage : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// All member-less contracts in this file produce identical bytes, so the receiving side must
	/// know from context which type to parse into.
	/// </summary>
	[Serializable, ProtoContract(Name=@"UpdateInfo")]
	public class UpdateInfo : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Declares nothing of its own; whatever a peer puts in the message is reachable only through
	/// IExtensible.
	/// </summary>
	[Serializable, ProtoContract(Name=@"UpdatePushToken")]
	public class UpdatePushToken : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
