/*
 * Defines protobuf-net message contracts and enums, where each class maps numbered wire fields to
 * properties that protobuf-net reads through their attributes when serializing and deserializing.
 * Every class keeps an extension object for fields it does not declare. Repeated fields are
 * get-only lists created with the instance, so the serializer fills them in place.
 */
namespace sylefen
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name=@"SetOptionFlag")]
	public class SetOptionFlag : global::ProtoBuf.IExtensible
	{
		private int _flag;
		/// <summary>
		/// IsRequired makes the serializer write flag even when it is 0. TwosComplement encodes it
		/// as a plain varint, so a negative value takes ten bytes on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int flag
		{
			get { return _flag; }
			set { _flag = value; }
		}
		private IExtension extensionObject;
		/// <summary>
		/// Delegates to the protobuf-net Extensible helper, which stores the extension in the field
		/// and creates it only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"RequestItemTileAction")]
	public class RequestItemTileAction : global::ProtoBuf.IExtensible
	{
		private string _name;
		[ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// Readonly, so callers add coordinates to this list instead of replacing it. An empty list
		/// writes nothing for field 2.
		/// </summary>
		private readonly List<float> _position = new List<float>();
		/// <summary>
		/// FixedSize writes each float as four bytes, and without packing each element carries its
		/// own one-byte tag. Three coordinates therefore take 3 × (1 + 4) = 15 bytes.
		/// </summary>
		[ProtoMember(2, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public List<float> position
		{
			get { return _position; }
		}
		private readonly List<float> _playerPosition = new List<float>();
		[ProtoMember(3, Name=@"playerPosition", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public List<float> playerPosition
		{
			get { return _playerPosition; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ResetItemTiles")]
	public class ResetItemTiles : global::ProtoBuf.IExtensible
	{
		private int _resetId;
		[ProtoMember(1, IsRequired = true, Name=@"resetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resetId
		{
			get { return _resetId; }
			set { _resetId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SendBestSingleRecords")]
	public class SendBestSingleRecords : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Each element is written as a length-delimited nested message under field 1, and an empty
		/// list emits no bytes.
		/// </summary>
		private readonly List<TSingleModeInfo> _infos = new List<TSingleModeInfo>();
		[ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TSingleModeInfo> infos
		{
			get { return _infos; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SendStop")]
	public class SendStop : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A long written as a varint, so the ID can use the full 64-bit range.
		/// </summary>
		private long _unitID;
		[ProtoMember(1, IsRequired = true, Name=@"unitID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long unitID
		{
			get { return _unitID; }
			set { _unitID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Wire values start at 1, so renumbering a member changes what existing payloads decode to.
	/// </summary>
	[ProtoContract(Name=@"EAccountType")]
	public enum EAccountType
	{
		
		[ProtoEnum(Name=@"NORMAL", Value=1)]
		NORMAL = 1,
		
		[ProtoEnum(Name=@"ANDROID", Value=2)]
		ANDROID = 2,
		
		[ProtoEnum(Name=@"IOS", Value=3)]
		IOS = 3
	}

	/// <summary>
	/// The numbers here, not the member order, are what goes on the wire.
	/// </summary>
	[ProtoContract(Name=@"PetAction")]
	public enum PetAction
	{
		
		[ProtoEnum(Name=@"HAPPY", Value=1)]
		HAPPY = 1,
		
		[ProtoEnum(Name=@"SAD", Value=2)]
		SAD = 2,
		
		[ProtoEnum(Name=@"EXCITED", Value=3)]
		EXCITED = 3,
		
		[ProtoEnum(Name=@"LOVE", Value=4)]
		LOVE = 4,
		
		[ProtoEnum(Name=@"HELLO", Value=5)]
		HELLO = 5,
		
		[ProtoEnum(Name=@"QUESTION", Value=6)]
		QUESTION = 6
	}
}
