/*
 * Carries a player's summary statistics and a free-text comment as a protobuf-net message with
 * tags 1 to 6. The five integers use TwosComplement, which writes a plain varint, so a negative
 * value costs ten bytes on the wire. Each member is skipped when it equals its DefaultValue. The
 * field initializers must therefore stay equal to those defaults, or a reader ends up with a
 * different value than the writer held.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
	[Serializable, ProtoContract(Name="TPlayerDetailInfo")]
	public class TPlayerDetailInfo : IExtensible
	{
		private int _oniKill;

		private int _humanKill;

		private int _survival;

		private int _rank;

		private int _ladderRank;

		/// <summary>
		/// Initialised to the empty string to match DefaultValue(""), so an empty comment is not
		/// sent. A reader that gets no tag 6 also ends with an empty string rather than null.
		/// </summary>
		private string _comment = string.Empty;

		private IExtension extensionObject;

		[DefaultValue(0), ProtoMember(1, IsRequired=false, Name="oniKill", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(2, IsRequired=false, Name="humanKill", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

		[DefaultValue(0), ProtoMember(3, IsRequired=false, Name="survival", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(4, IsRequired=false, Name="rank", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

		[DefaultValue(0), ProtoMember(5, IsRequired=false, Name="ladderRank", DataFormat=DataFormat.TwosComplement)]
		public int ladderRank
		{
			get
			{
				return this._ladderRank;
			}
			set
			{
				this._ladderRank = value;
			}
		}

		[ProtoMember(6, IsRequired=false, Name="comment", DataFormat=DataFormat.Default), DefaultValue("")]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				this._comment = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
