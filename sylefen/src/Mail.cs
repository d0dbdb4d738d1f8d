/*
 * Defines the mail list request and its reply as protobuf-net contracts. C2SMailListReq carries an
 * int and a reason string, MailListResult returns a list of TMail entries, and each TMail carries
 * only a read flag.
 */
namespace sylefen
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name=@"C2SMailListReq")]
	public class C2SMailListReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Plain optional int at field 1; 0 is the default and is omitted.
		/// </summary>
		private int _t;
		[ProtoMember(1, IsRequired = false, Name=@"t", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int t
		{
			get { return _t; }
			set { _t = value; }
		}
		private string _reason = "";
		[ProtoMember(2, IsRequired = false, Name=@"reason", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The server's answer to C2SMailListReq, under the request's own packet number: the player's mails.
	/// </summary>
	[Serializable, ProtoContract(Name=@"MailListResult")]
	public class MailListResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Getter-only list that reading appends to; an empty result writes no bytes for field 1.
		/// </summary>
		private readonly List<TMail> _mails = new List<TMail>();
		[ProtoMember(1, Name=@"mails", DataFormat = DataFormat.Default)]
		public List<TMail> mails
		{
			get { return _mails; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"TMail")]
	public class TMail : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// DefaultValue(false) matches the field's own default, so an unread mail writes nothing
		/// for field 1 and reads back false. A read mail writes tag 8 followed by value 1.
		/// </summary>
		private bool _isRead;
		[ProtoMember(1, IsRequired = false, Name=@"isRead", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool isRead
		{
			get { return _isRead; }
			set { _isRead = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
