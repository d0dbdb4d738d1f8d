/*
 * Holds a player's level, experience and weapon level, plus two further experience values, as a
 * protobuf-net message with tags 1 to 5. Each is an optional varint with a default of 0, so zero
 * fields are omitted and a fresh reader sees 0 for any tag it did not receive.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
	[Serializable, ProtoContract(Name="TPlayerRPG")]
	public class TPlayerRPG : IExtensible
	{
		private int _level;

		private int _exp;

		private int _weaponLevel;

		private int _baseExp;

		private int _maxExp;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}

		[ProtoMember(2, IsRequired=false, Name="exp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int exp
		{
			get
			{
				return this._exp;
			}
			set
			{
				this._exp = value;
			}
		}

		[ProtoMember(3, IsRequired=false, Name="weaponLevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int weaponLevel
		{
			get
			{
				return this._weaponLevel;
			}
			set
			{
				this._weaponLevel = value;
			}
		}

		/// <summary>
		/// baseExp and maxExp are stored exactly as received. This class does no arithmetic between
		/// them and exp, so any progress computed from the three belongs to the calling code.
		/// </summary>
		[DefaultValue(0), ProtoMember(4, IsRequired=false, Name="baseExp", DataFormat=DataFormat.TwosComplement)]
		public int baseExp
		{
			get
			{
				return this._baseExp;
			}
			set
			{
				this._baseExp = value;
			}
		}

		[DefaultValue(0), ProtoMember(5, IsRequired=false, Name="maxExp", DataFormat=DataFormat.TwosComplement)]
		public int maxExp
		{
			get
			{
				return this._maxExp;
			}
			set
			{
				this._maxExp = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
