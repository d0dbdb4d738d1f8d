/*
 * Declares protobuf-net message contracts, paired by name as X and XResult, that the serializer
 * handles through their public properties and ProtoMember numbers. AcceptClanInvite alone declares
 * a member, a varint clanID; every other class declares none and so writes no bytes of its own.
 * Each class keeps fields it does not declare in a private extension store through IExtensible, so
 * they survive a parse and re-serialize. No state is shared between instances and no call order is
 * required.
 */
namespace sylefen
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	/// <summary>
	/// Field 1 is the only declared field; changing its number or its long type breaks
	/// compatibility with bytes already written.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AcceptClanInvite")]
	public class AcceptClanInvite : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts at 0, which DefaultValue below marks as not written; clanID 0 and a message with
		/// no field 1 both read back as 0.
		/// </summary>
		private long _clanID;
		/// <summary>
		/// TwosComplement writes a plain varint: clanID 300 encodes as key 0x08 then 0xAC 0x02, and
		/// any negative id takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"clanID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long clanID
		{
			get { return _clanID; }
			set { _clanID = value; }
		}
		/// <summary>
		/// Filled by protobuf-net with any other fields in the incoming message, which are emitted
		/// again on the next serialize.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Returns null with createIfMissing false when nothing unknown has been read; with true
		/// the store is created on first use.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Declares no fields, so a parsed instance holds data only in its extension store.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AcceptClanInviteResult")]
	public class AcceptClanInviteResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"BanClanMember")]
	public class BanClanMember : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"BanClanMemberResult")]
	public class BanClanMemberResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Serializes to zero bytes unless parsing has filled its extension store.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ChangeClanMark")]
	public class ChangeClanMark : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ChangeClanMarkResult")]
	public class ChangeClanMarkResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ChangeClanMaster")]
	public class ChangeClanMaster : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ChangeClanMasterResult")]
	public class ChangeClanMasterResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ChangeClanName")]
	public class ChangeClanName : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ChangeClanNameResult")]
	public class ChangeClanNameResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Its ProtoContract Name matches the class name, but only field numbers reach the wire, so
	/// this and every other member-less contract here produce identical bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CreateClan")]
	public class CreateClan : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CreateClanResult")]
	public class CreateClanResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Parsing bytes written for AcceptClanInvite into this type succeeds; the clanID field simply
	/// ends up in the extension store under number 1.
	/// </summary>
	[Serializable, ProtoContract(Name=@"DepositClanGameMoney")]
	public class DepositClanGameMoney : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"DepositClanGameMoneyResult")]
	public class DepositClanGameMoneyResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"DestroyClan")]
	public class DestroyClan : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"DestroyClanResult")]
	public class DestroyClanResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// An instance built with new writes zero bytes, and an empty payload parses back to an
	/// instance whose extension store stays null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetClan")]
	public class GetClan : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GetClanResult")]
	public class GetClanResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"IncreaseClanMaxPlayers")]
	public class IncreaseClanMaxPlayers : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"IncreaseClanMaxPlayersResult")]
	public class IncreaseClanMaxPlayersResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Fields a peer sends, whatever their numbers, are kept rather than rejected, since this type
	/// declares none for them to clash with.
	/// </summary>
	[Serializable, ProtoContract(Name=@"InviteClan")]
	public class InviteClan : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"InviteClanResult")]
	public class InviteClanResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SetClanComment")]
	public class SetClanComment : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SetClanCommentResult")]
	public class SetClanCommentResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Like its neighbours, this only reaches its data through IExtensible.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SetClanMemberAs")]
	public class SetClanMemberAs : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SetClanMemberAsResult")]
	public class SetClanMemberAsResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"UnregisterClan")]
	public class UnregisterClan : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Its content, if any, is reachable only through IExtensible, and it is written back unchanged
	/// on re-serialize.
	/// </summary>
	[Serializable, ProtoContract(Name=@"UnregisterClanResult")]
	public class UnregisterClanResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
