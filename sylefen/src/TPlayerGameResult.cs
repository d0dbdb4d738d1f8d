/*
 * Carries the rewards and ranking a player receives at the end of a game, as a protobuf-net
 * message with tags 1 to 9. Integers are plain varints, the two ratios are floats, and tag 9 nests
 * a TUnit message. Members equal to their DefaultValue, including a null unit, are omitted when
 * writing, and a reader leaves them at their initial values.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
	[Serializable, ProtoContract(Name="TPlayerGameResult")]
	public class TPlayerGameResult : IExtensible
	{
		private int _exp;

		private int _gold;

		private int _rank;

		private int _ladderScore;

		/// <summary>
		/// Declared FixedSize at tag 5, so when written it always takes four bytes as a protobuf
		/// fixed32. A value of 0f matches the default and is not sent, so a reader with no tag 5
		/// keeps 0f; boostGoldRatio at tag 6 behaves the same way.
		/// </summary>
		private float _boostExpRatio;

		private float _boostGoldRatio;

		private int _expBonusLevel;

		private int _bonusGold;

		/// <summary>
		/// A nested message at tag 9 with no initializer. After reading a message without that tag
		/// it stays null, so callers must check it before use.
		/// </summary>
		private TUnit _unit;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="exp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="gold", DataFormat=DataFormat.TwosComplement)]
		public int gold
		{
			get
			{
				return this._gold;
			}
			set
			{
				this._gold = value;
			}
		}

		[DefaultValue(0), ProtoMember(3, IsRequired=false, Name="rank", DataFormat=DataFormat.TwosComplement)]
		public int rank
		{
			get
			{
				return this._rank;
			}
			set
			{
				this._rank = value;
			}
		}

		[ProtoMember(4, IsRequired=false, Name="ladderScore", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int ladderScore
		{
			get
			{
				return this._ladderScore;
			}
			set
			{
				this._ladderScore = value;
			}
		}

		[DefaultValue(0f), ProtoMember(5, IsRequired=false, Name="boostExpRatio", DataFormat=DataFormat.FixedSize)]
		public float boostExpRatio
		{
			get
			{
				return this._boostExpRatio;
			}
			set
			{
				this._boostExpRatio = value;
			}
		}

		[ProtoMember(6, IsRequired=false, Name="boostGoldRatio", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public float boostGoldRatio
		{
			get
			{
				return this._boostGoldRatio;
			}
			set
			{
				this._boostGoldRatio = value;
			}
		}

		[DefaultValue(0), ProtoMember(7, IsRequired=false, Name="expBonusLevel", DataFormat=DataFormat.TwosComplement)]
		public int expBonusLevel
		{
			get
			{
				return this._expBonusLevel;
			}
			set
			{
				this._expBonusLevel = value;
			}
		}

		[DefaultValue(0), ProtoMember(8, IsRequired=false, Name="bonusGold", DataFormat=DataFormat.TwosComplement)]
		public int bonusGold
		{
			get
			{
				return this._bonusGold;
			}
			set
			{
				this._bonusGold = value;
			}
		}

		[DefaultValue(null), ProtoMember(9, IsRequired=false, Name="unit", DataFormat=DataFormat.Default)]
		public TUnit unit
		{
			get
			{
				return this._unit;
			}
			set
			{
				this._unit = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
