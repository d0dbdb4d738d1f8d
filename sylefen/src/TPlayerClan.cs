/*
 * Holds three integer clan values for a player as a protobuf-net message, each bound to a fixed
 * wire tag from 1 to 3 and written as a plain varint. A value equal to its declared default of 0
 * is left off the wire, so a reader that receives no tag keeps the field initializer of 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
	[Serializable, ProtoContract(Name="TPlayerClan")]
	public class TPlayerClan : IExtensible
	{
		private int _depositGameMoney;

		private int _role;

		private int _depositScore;

		/// <summary>
		/// Keeps fields whose tags this class does not declare. Extensible.GetExtensionObject
		/// creates it lazily when createIfMissing is true, so those fields survive a
		/// read-then-write round trip.
		/// </summary>
		private IExtension extensionObject;

		[DefaultValue(0), ProtoMember(1, IsRequired=false, Name="depositGameMoney", DataFormat=DataFormat.TwosComplement)]
		public int depositGameMoney
		{
			get
			{
				return this._depositGameMoney;
			}
			set
			{
				this._depositGameMoney = value;
			}
		}

		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="role", DataFormat=DataFormat.TwosComplement)]
		public int role
		{
			get
			{
				return this._role;
			}
			set
			{
				this._role = value;
			}
		}

		[ProtoMember(3, IsRequired=false, Name="depositScore", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int depositScore
		{
			get
			{
				return this._depositScore;
			}
			set
			{
				this._depositScore = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
