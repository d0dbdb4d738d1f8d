/*
 * Declares the protocol buffer contracts for unit, skill and effect messages, which protobuf-net
 * maps to and from wire bytes. Every class implements IExtensible through a private extension
 * object, which holds any wire fields the class does not declare, so they can be kept from a read
 * to a later write. Only five classes (SelfAttacked, ShotSkill, ShowEffect, UnitAttacked and
 * UnitJoined) declare numbered fields; the rest carry no known fields, and all their content on
 * the wire sits in that extension object. Field numbers, not property names, fix the byte layout,
 * so peers must agree on them.
 */
namespace sylefen
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	/// <summary>
	/// BuffAdded declares no ProtoMember, so protobuf-net knows none of its fields and the
	/// extension object is its only state. The empty classes below follow the same pattern and
	/// differ only in their contract name.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BuffAdded")]
	public class BuffAdded : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts null and stays null until GetExtensionObject is called with createIfMissing true,
		/// so a message that never saw unknown fields allocates nothing extra.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through an
		/// IExtensible reference. Passing the field by ref lets Extensible store a newly created
		/// extension back into it, and later calls then return that same object.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"BuffRemoved")]
	public class BuffRemoved : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CatchSwitchInfo")]
	public class CatchSwitchInfo : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"EquipOneShotSkill")]
	public class EquipOneShotSkill : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"FixedDirection")]
	public class FixedDirection : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"HitByUnit")]
	public class HitByUnit : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"MultiUnitJoined")]
	public class MultiUnitJoined : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"MultiUnitMove")]
	public class MultiUnitMove : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"RemoveSkillAndAllEffect")]
	public class RemoveSkillAndAllEffect : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SelfAttacked")]
	public class SelfAttacked : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1 uses TwosComplement, a plain varint, so small non-negative IDs take few bytes
		/// while a negative ID such as -1 takes ten.
		/// </summary>
		private long _attackerID;
		/// <summary>
		/// With DefaultValue 0 and IsRequired false, protobuf-net skips the field when it holds 0.
		/// A reader that finds no field 1 also leaves 0, so "attacker 0" and "no attacker" cannot
		/// be told apart.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"attackerID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long attackerID
		{
			get { return _attackerID; }
			set { _attackerID = value; }
		}
		/// <summary>
		/// Field 2 as a varint: a damage of 300 is written as tag 0x10, which is field 2 shifted
		/// left three bits with wire type 0, followed by 0xAC 0x02.
		/// </summary>
		private int _damage;
		[ProtoMember(2, IsRequired = false, Name=@"damage", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int damage
		{
			get { return _damage; }
			set { _damage = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SendStopDash")]
	public class SendStopDash : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ShotMultiSkill")]
	public class ShotMultiSkill : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ShotSkill")]
	public class ShotSkill : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A nested TShotSkill message. It is written as a length-delimited field 1 only when it is
		/// non-null, and it stays null after a read that found no field 1, so readers must check
		/// it.
		/// </summary>
		private TShotSkill _skill = null;
		[ProtoMember(1, IsRequired = false, Name=@"skill", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public TShotSkill skill
		{
			get { return _skill; }
			set { _skill = value; }
		}
		/// <summary>
		/// Field 2. A target ID of 0 equals the default, so it is left off the wire.
		/// </summary>
		private long _targetPlayerID;
		[ProtoMember(2, IsRequired = false, Name=@"targetPlayerID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long targetPlayerID
		{
			get { return _targetPlayerID; }
			set { _targetPlayerID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ShowDamage")]
	public class ShowDamage : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ShowEffect")]
	public class ShowEffect : global::ProtoBuf.IExtensible
	{
		private string _name = "";
		[ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// A false value equals the default and is not written, so only true costs bytes.
		/// </summary>
		private bool _skippable;
		[ProtoMember(2, IsRequired = false, Name=@"skippable", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool skippable
		{
			get { return _skippable; }
			set { _skippable = value; }
		}
		/// <summary>
		/// FixedSize stores the float as a 4-byte fixed32: tag 0x1D, which is field 3 with wire
		/// type 5, then four bytes for every nonzero duration. A duration of 0 is omitted.
		/// </summary>
		private float _duration;
		[ProtoMember(3, IsRequired = false, Name=@"duration", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float duration
		{
			get { return _duration; }
			set { _duration = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SkillAttacked")]
	public class SkillAttacked : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SpecialAction")]
	public class SpecialAction : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SpecialActionRequest")]
	public class SpecialActionRequest : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"StopSkill")]
	public class StopSkill : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"TEffect")]
	public class TEffect : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"TSkill")]
	public class TSkill : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"UnitAttacked")]
	public class UnitAttacked : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Fields 1 to 4 of UnitAttacked are all varints with zero defaults. Renumbering any of
		/// them changes the bytes and breaks agreement with peers that still use the old numbers.
		/// </summary>
		private long _attackerID;
		[ProtoMember(1, IsRequired = false, Name=@"attackerID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long attackerID
		{
			get { return _attackerID; }
			set { _attackerID = value; }
		}
		private long _unitID;
		[ProtoMember(2, IsRequired = false, Name=@"unitID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long unitID
		{
			get { return _unitID; }
			set { _unitID = value; }
		}
		private int _skillID;
		[ProtoMember(3, IsRequired = false, Name=@"skillID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int skillID
		{
			get { return _skillID; }
			set { _skillID = value; }
		}
		/// <summary>
		/// A negative hp still encodes, but as a TwosComplement varint it takes ten bytes, while a
		/// zero hp is not sent at all.
		/// </summary>
		private int _hp;
		[ProtoMember(4, IsRequired = false, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"UnitJoined")]
	public class UnitJoined : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The unit is embedded as a length-delimited submessage in field 1. When it is null, no
		/// field is written, and a reader gets null back.
		/// </summary>
		private TUnit _unit = null;
		[ProtoMember(1, IsRequired = false, Name=@"unit", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public TUnit unit
		{
			get { return _unit; }
			set { _unit = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"UnitLeft")]
	public class UnitLeft : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"UnitMove")]
	public class UnitMove : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// UnitMoveShort has the same shape as UnitMove. Protocol buffer bytes carry no type name, so
	/// the receiver must already know which of the two contracts to decode.
	/// </summary>
	[Serializable, ProtoContract(Name=@"UnitMoveShort")]
	public class UnitMoveShort : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"UnitSpawned")]
	public class UnitSpawned : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"UnitUpdated")]
	public class UnitUpdated : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
