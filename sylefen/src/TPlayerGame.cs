/*
 * Records one player's state within a game as a flat protobuf-net message of nine values at tags 1
 * to 9. Every integer uses TwosComplement varints, and every member carries DefaultValue(0) or
 * false. A snapshot where most counters are still zero therefore encodes to very few bytes. Tags
 * identify members on the wire, so renumbering or reusing one breaks exchange with anything built
 * against the current numbers.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
	[Serializable, ProtoContract(Name="TPlayerGame")]
	public class TPlayerGame : IExtensible
	{
		private int _team;

		/// <summary>
		/// Encoded as a varint of 0 or 1. Since false is the default, it is only written when true,
		/// and a reader treats a missing tag 2 as false.
		/// </summary>
		private bool _dead;

		private int _oniKill;

		private int _humanKill;

		private int _survival;

		private int _ping;

		private int _role;

		private int _deathCount;

		private int _score;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="team", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int team
		{
			get
			{
				return this._team;
			}
			set
			{
				this._team = value;
			}
		}

		[DefaultValue(false), ProtoMember(2, IsRequired=false, Name="dead", DataFormat=DataFormat.Default)]
		public bool dead
		{
			get
			{
				return this._dead;
			}
			set
			{
				this._dead = value;
			}
		}

		[ProtoMember(3, IsRequired=false, Name="oniKill", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int oniKill
		{
			get
			{
				return this._oniKill;
			}
			set
			{
				this._oniKill = value;
			}
		}

		[ProtoMember(4, IsRequired=false, Name="humanKill", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int humanKill
		{
			get
			{
				return this._humanKill;
			}
			set
			{
				this._humanKill = value;
			}
		}

		[DefaultValue(0), ProtoMember(5, IsRequired=false, Name="survival", DataFormat=DataFormat.TwosComplement)]
		public int survival
		{
			get
			{
				return this._survival;
			}
			set
			{
				this._survival = value;
			}
		}

		[ProtoMember(6, IsRequired=false, Name="ping", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int ping
		{
			get
			{
				return this._ping;
			}
			set
			{
				this._ping = value;
			}
		}

		[ProtoMember(7, IsRequired=false, Name="role", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

		[DefaultValue(0), ProtoMember(8, IsRequired=false, Name="deathCount", DataFormat=DataFormat.TwosComplement)]
		public int deathCount
		{
			get
			{
				return this._deathCount;
			}
			set
			{
				this._deathCount = value;
			}
		}

		[DefaultValue(0), ProtoMember(9, IsRequired=false, Name="score", DataFormat=DataFormat.TwosComplement)]
		public int score
		{
			get
			{
				return this._score;
			}
			set
			{
				this._score = value;
			}
		}

		/// <summary>
		/// Lets protobuf-net store unknown tags in extensionObject, which is created on first need
		/// when createIfMissing is true. Fields added by a newer sender are then kept when this
		/// object is written again.
		/// </summary>
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
