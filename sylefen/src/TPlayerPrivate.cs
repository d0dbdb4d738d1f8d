/*
 * Holds the full private profile of a player as one protobuf-net message: currencies, experience,
 * kill counts, ladder standings, avatars, bonus levels, and collections of nested messages such as
 * items, emblems, pets, closets and rides. Scalars are optional and omitted when equal to their
 * DefaultValue. The eight lists are repeated fields, exposed through getter-only properties over
 * readonly lists created with the object. protobuf-net fills those lists by adding to them, so
 * callers change their contents in place rather than by assignment. Each member is identified on
 * the wire by its tag, 1 to 45, not by its position in the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace sylefen
{
	[Serializable, ProtoContract(Name="TPlayerPrivate")]
	public class TPlayerPrivate : IExtensible
	{
		private int _gameMoney;

		private int _cashMoney;

		private int _exp;

		private int _oniKill;

		private int _humanKill;

		private int _rank;

		private int _baseEXP;

		private int _maxEXP;

		private int _survival;

		/// <summary>
		/// Created with the object and never replaced, so the items property can be getter-only. A
		/// reader that gets no tag 16 leaves it empty rather than null.
		/// </summary>
		private readonly List<TItem> _items = new List<TItem>();

		private int _oniAvatarID;

		private int _humanAvatarID;

		/// <summary>
		/// A 64-bit value written as a plain varint at tag 12. Because 0L is the default and is not
		/// sent, an unset value and an explicit 0 read back the same.
		/// </summary>
		private long _oniAvatarEndAt;

		private long _humanAvatarEndAt;

		private int _ladderScore;

		private int _ladderRank;

		private int _expBonusLevel;

		private int _mineralBonusLevel;

		private int _criticalBonusLevel;

		private int _arrowAvatarID;

		private int _oldLadderScore;

		private int _oldLadderRank;

		private int _cumuLadderScore;

		private int _oldLadderMarkID;

		/// <summary>
		/// A repeated int field at tag 25. The attribute sets no IsPacked, so each element is
		/// written with its own tag, and a reader appends elements to this list in the order
		/// received.
		/// </summary>
		private readonly List<int> _avatarIDs = new List<int>();

		/// <summary>
		/// Repeated 64-bit values at tag 26, encoded the same way as avatarIDs. Nothing in this
		/// class ties the length or order of this list to avatarIDs, so any pairing between the two
		/// lists is up to the code that fills them.
		/// </summary>
		private readonly List<long> _avatarEndAts = new List<long>();

		/// <summary>
		/// Repeated nested TEmblem messages at tag 27, written as one length-delimited entry per
		/// element.
		/// </summary>
		private readonly List<TEmblem> _emblems = new List<TEmblem>();

		/// <summary>
		/// Has no initializer, so it is null until it is set or until a message carrying tag 28 is
		/// read. A null value is not written.
		/// </summary>
		private TEmblem _currentEmblem;

		private int _chatMacroSlotLevel;

		private int _weekLadderScore;

		private int _weekLadderRank;

		/// <summary>
		/// Empty by default to match DefaultValue(""), so an empty name is not sent, and a missing
		/// tag 32 reads back as empty rather than null.
		/// </summary>
		private string _bestFriendName = string.Empty;

		private int _bestFriendPresent;

		private int _bestFriendPlayTime;

		private readonly List<TPet> _pets = new List<TPet>();

		private readonly List<TEventItem> _eventItems = new List<TEventItem>();

		private int _customRoomSlotCount;

		private int _customRoomSize;

		private int _closetSlotLevel;

		private readonly List<TCloset> _closets = new List<TCloset>();

		private readonly List<TRide> _rides = new List<TRide>();

		private int _eventValue;

		private int _mileage;

		private int _eventMileage;

		private int _nameTagMileage;

		/// <summary>
		/// protobuf-net keeps unknown tags from a sender with a newer contract here, so writing
		/// this object back out does not drop them.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// Integers in this class use TwosComplement, which is a plain varint. Small non-negative
		/// values take one or two bytes, while a negative value is sign-extended and takes ten.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="gameMoney", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int gameMoney
		{
			get
			{
				return this._gameMoney;
			}
			set
			{
				this._gameMoney = value;
			}
		}

		[ProtoMember(2, IsRequired=false, Name="cashMoney", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int cashMoney
		{
			get
			{
				return this._cashMoney;
			}
			set
			{
				this._cashMoney = value;
			}
		}

		[ProtoMember(3, IsRequired=false, Name="exp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

		[ProtoMember(4, IsRequired=false, Name="oniKill", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

		[ProtoMember(5, IsRequired=false, Name="humanKill", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

		[ProtoMember(6, IsRequired=false, Name="rank", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

		[ProtoMember(7, IsRequired=false, Name="baseEXP", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int baseEXP
		{
			get
			{
				return this._baseEXP;
			}
			set
			{
				this._baseEXP = value;
			}
		}

		[ProtoMember(8, IsRequired=false, Name="maxEXP", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int maxEXP
		{
			get
			{
				return this._maxEXP;
			}
			set
			{
				this._maxEXP = value;
			}
		}

		[ProtoMember(9, IsRequired=false, Name="survival", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

		/// <summary>
		/// Declared between tags 9 and 10 but numbered 16. protobuf-net matches members by tag, so
		/// moving this property does not change the format, while changing its number would.
		/// </summary>
		[ProtoMember(16, Name="items", DataFormat=DataFormat.Default)]
		public List<TItem> items
		{
			get
			{
				return this._items;
			}
		}

		/// <summary>
		/// oniAvatarID and humanAvatarID at tags 10 and 11 are single values that sit beside the
		/// repeated avatarIDs at tag 25. Each is encoded and read on its own.
		/// </summary>
		[ProtoMember(10, IsRequired=false, Name="oniAvatarID", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int oniAvatarID
		{
			get
			{
				return this._oniAvatarID;
			}
			set
			{
				this._oniAvatarID = value;
			}
		}

		[DefaultValue(0), ProtoMember(11, IsRequired=false, Name="humanAvatarID", DataFormat=DataFormat.TwosComplement)]
		public int humanAvatarID
		{
			get
			{
				return this._humanAvatarID;
			}
			set
			{
				this._humanAvatarID = value;
			}
		}

		[DefaultValue(0L), ProtoMember(12, IsRequired=false, Name="oniAvatarEndAt", DataFormat=DataFormat.TwosComplement)]
		public long oniAvatarEndAt
		{
			get
			{
				return this._oniAvatarEndAt;
			}
			set
			{
				this._oniAvatarEndAt = value;
			}
		}

		[ProtoMember(13, IsRequired=false, Name="humanAvatarEndAt", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public long humanAvatarEndAt
		{
			get
			{
				return this._humanAvatarEndAt;
			}
			set
			{
				this._humanAvatarEndAt = value;
			}
		}

		/// <summary>
		/// ladderScore and ladderRank at tags 14 and 15 sit beside the old, cumulative and weekly
		/// ladder values at tags 21 to 24, 30 and 31. Each is its own optional member with a
		/// default of 0, and nothing here derives one from another.
		/// </summary>
		[DefaultValue(0), ProtoMember(14, IsRequired=false, Name="ladderScore", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(15, IsRequired=false, Name="ladderRank", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

		[DefaultValue(0), ProtoMember(17, IsRequired=false, Name="expBonusLevel", DataFormat=DataFormat.TwosComplement)]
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

		[DefaultValue(0), ProtoMember(18, IsRequired=false, Name="mineralBonusLevel", DataFormat=DataFormat.TwosComplement)]
		public int mineralBonusLevel
		{
			get
			{
				return this._mineralBonusLevel;
			}
			set
			{
				this._mineralBonusLevel = value;
			}
		}

		[DefaultValue(0), ProtoMember(19, IsRequired=false, Name="criticalBonusLevel", DataFormat=DataFormat.TwosComplement)]
		public int criticalBonusLevel
		{
			get
			{
				return this._criticalBonusLevel;
			}
			set
			{
				this._criticalBonusLevel = value;
			}
		}

		[DefaultValue(0), ProtoMember(20, IsRequired=false, Name="arrowAvatarID", DataFormat=DataFormat.TwosComplement)]
		public int arrowAvatarID
		{
			get
			{
				return this._arrowAvatarID;
			}
			set
			{
				this._arrowAvatarID = value;
			}
		}

		[DefaultValue(0), ProtoMember(21, IsRequired=false, Name="oldLadderScore", DataFormat=DataFormat.TwosComplement)]
		public int oldLadderScore
		{
			get
			{
				return this._oldLadderScore;
			}
			set
			{
				this._oldLadderScore = value;
			}
		}

		[DefaultValue(0), ProtoMember(22, IsRequired=false, Name="oldLadderRank", DataFormat=DataFormat.TwosComplement)]
		public int oldLadderRank
		{
			get
			{
				return this._oldLadderRank;
			}
			set
			{
				this._oldLadderRank = value;
			}
		}

		[ProtoMember(23, IsRequired=false, Name="cumuLadderScore", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int cumuLadderScore
		{
			get
			{
				return this._cumuLadderScore;
			}
			set
			{
				this._cumuLadderScore = value;
			}
		}

		[ProtoMember(24, IsRequired=false, Name="oldLadderMarkID", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int oldLadderMarkID
		{
			get
			{
				return this._oldLadderMarkID;
			}
			set
			{
				this._oldLadderMarkID = value;
			}
		}

		/// <summary>
		/// Getter-only, so callers edit this list in place. Reading a message into an instance that
		/// already holds elements appends to them, so reusing an instance requires a Clear first.
		/// </summary>
		[ProtoMember(25, Name="avatarIDs", DataFormat=DataFormat.TwosComplement)]
		public List<int> avatarIDs
		{
			get
			{
				return this._avatarIDs;
			}
		}

		[ProtoMember(26, Name="avatarEndAts", DataFormat=DataFormat.TwosComplement)]
		public List<long> avatarEndAts
		{
			get
			{
				return this._avatarEndAts;
			}
		}

		[ProtoMember(27, Name="emblems", DataFormat=DataFormat.Default)]
		public List<TEmblem> emblems
		{
			get
			{
				return this._emblems;
			}
		}

		[DefaultValue(null), ProtoMember(28, IsRequired=false, Name="currentEmblem", DataFormat=DataFormat.Default)]
		public TEmblem currentEmblem
		{
			get
			{
				return this._currentEmblem;
			}
			set
			{
				this._currentEmblem = value;
			}
		}

		[DefaultValue(0), ProtoMember(29, IsRequired=false, Name="chatMacroSlotLevel", DataFormat=DataFormat.TwosComplement)]
		public int chatMacroSlotLevel
		{
			get
			{
				return this._chatMacroSlotLevel;
			}
			set
			{
				this._chatMacroSlotLevel = value;
			}
		}

		[ProtoMember(30, IsRequired=false, Name="weekLadderScore", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int weekLadderScore
		{
			get
			{
				return this._weekLadderScore;
			}
			set
			{
				this._weekLadderScore = value;
			}
		}

		[ProtoMember(31, IsRequired=false, Name="weekLadderRank", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int weekLadderRank
		{
			get
			{
				return this._weekLadderRank;
			}
			set
			{
				this._weekLadderRank = value;
			}
		}

		[ProtoMember(32, IsRequired=false, Name="bestFriendName", DataFormat=DataFormat.Default), DefaultValue("")]
		public string bestFriendName
		{
			get
			{
				return this._bestFriendName;
			}
			set
			{
				this._bestFriendName = value;
			}
		}

		[DefaultValue(0), ProtoMember(33, IsRequired=false, Name="bestFriendPresent", DataFormat=DataFormat.TwosComplement)]
		public int bestFriendPresent
		{
			get
			{
				return this._bestFriendPresent;
			}
			set
			{
				this._bestFriendPresent = value;
			}
		}

		[ProtoMember(34, IsRequired=false, Name="bestFriendPlayTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int bestFriendPlayTime
		{
			get
			{
				return this._bestFriendPlayTime;
			}
			set
			{
				this._bestFriendPlayTime = value;
			}
		}

		/// <summary>
		/// Repeated TPet messages at tag 35. The property has no setter, so protobuf-net adds each
		/// decoded element to the list built in the field initializer.
		/// </summary>
		[ProtoMember(35, Name="pets", DataFormat=DataFormat.Default)]
		public List<TPet> pets
		{
			get
			{
				return this._pets;
			}
		}

		[ProtoMember(36, Name="eventItems", DataFormat=DataFormat.Default)]
		public List<TEventItem> eventItems
		{
			get
			{
				return this._eventItems;
			}
		}

		[ProtoMember(37, IsRequired=false, Name="customRoomSlotCount", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int customRoomSlotCount
		{
			get
			{
				return this._customRoomSlotCount;
			}
			set
			{
				this._customRoomSlotCount = value;
			}
		}

		[ProtoMember(38, IsRequired=false, Name="customRoomSize", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int customRoomSize
		{
			get
			{
				return this._customRoomSize;
			}
			set
			{
				this._customRoomSize = value;
			}
		}

		[ProtoMember(39, IsRequired=false, Name="closetSlotLevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int closetSlotLevel
		{
			get
			{
				return this._closetSlotLevel;
			}
			set
			{
				this._closetSlotLevel = value;
			}
		}

		/// <summary>
		/// closetSlotLevel at tag 39 and this list at tag 40 are separate members, and no code here
		/// limits the size of the list by that level.
		/// </summary>
		[ProtoMember(40, Name="closets", DataFormat=DataFormat.Default)]
		public List<TCloset> closets
		{
			get
			{
				return this._closets;
			}
		}

		[ProtoMember(41, Name="rides", DataFormat=DataFormat.Default)]
		public List<TRide> rides
		{
			get
			{
				return this._rides;
			}
		}

		[DefaultValue(0), ProtoMember(42, IsRequired=false, Name="eventValue", DataFormat=DataFormat.TwosComplement)]
		public int eventValue
		{
			get
			{
				return this._eventValue;
			}
			set
			{
				this._eventValue = value;
			}
		}

		/// <summary>
		/// mileage, eventMileage and nameTagMileage at tags 43 to 45 are separate optional varints,
		/// and a zero in any of them is not written.
		/// </summary>
		[DefaultValue(0), ProtoMember(43, IsRequired=false, Name="mileage", DataFormat=DataFormat.TwosComplement)]
		public int mileage
		{
			get
			{
				return this._mileage;
			}
			set
			{
				this._mileage = value;
			}
		}

		[DefaultValue(0), ProtoMember(44, IsRequired=false, Name="eventMileage", DataFormat=DataFormat.TwosComplement)]
		public int eventMileage
		{
			get
			{
				return this._eventMileage;
			}
			set
			{
				this._eventMileage = value;
			}
		}

		[ProtoMember(45, IsRequired=false, Name="nameTagMileage", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int nameTagMileage
		{
			get
			{
				return this._nameTagMileage;
			}
			set
			{
				this._nameTagMileage = value;
			}
		}

		/// <summary>
		/// An explicit IExtensible member that protobuf-net calls to reach extensionObject.
		/// Extensible.GetExtensionObject creates that object only when createIfMissing is true and
		/// otherwise may leave it null.
		/// </summary>
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
