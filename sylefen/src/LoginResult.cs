/*
 * Defines the LoginResult message and the small contracts it nests. LoginResult is a flat
 * protobuf-net contract of fifty-one fields numbered 1 to 51. Its scalars and strings are omitted
 * when equal to their declared defaults, its nested messages stay null when absent, and its
 * getter-only lists are appended to during deserialization. TClan, TCubeSave, TMode and TNotice
 * declare no fields and hold only unknown data in their extension objects, while TNoticeAD carries
 * two strings. The field numbers, not the property names, identify each value on the wire, so
 * renumbering breaks exchange with any peer using the current numbers.
 */
namespace sylefen
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name=@"LoginResult")]
	public class LoginResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Sent as a two's-complement varint: a status of 3 takes one byte, but a negative status
		/// takes ten, because the 32-bit value is sign-extended to 64 bits. A status of 0 is not
		/// sent at all.
		/// </summary>
		private int _status;
		[ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		private string _message = "";
		[ProtoMember(2, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		/// <summary>
		/// Null unless field 3 was present, so a LoginResult read without a player leaves this null
		/// and callers must check it before use.
		/// </summary>
		private TPlayer _player = null;
		[ProtoMember(3, IsRequired = false, Name=@"player", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public TPlayer player
		{
			get { return _player; }
			set { _player = value; }
		}
		/// <summary>
		/// Defaults to false, and false is not written, so a reader cannot tell an explicit false
		/// from an absent field.
		/// </summary>
		private bool _turnHackDetector;
		[ProtoMember(4, IsRequired = false, Name=@"turnHackDetector", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool turnHackDetector
		{
			get { return _turnHackDetector; }
			set { _turnHackDetector = value; }
		}
		/// <summary>
		/// customButtonName and customButtonURL are independent optional strings; the contract does
		/// not require both to be set together.
		/// </summary>
		private string _customButtonName = "";
		[ProtoMember(5, IsRequired = false, Name=@"customButtonName", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string customButtonName
		{
			get { return _customButtonName; }
			set { _customButtonName = value; }
		}
		private string _customButtonURL = "";
		[ProtoMember(6, IsRequired = false, Name=@"customButtonURL", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string customButtonURL
		{
			get { return _customButtonURL; }
			set { _customButtonURL = value; }
		}
		private string _noticeText = "";
		[ProtoMember(7, IsRequired = false, Name=@"noticeText", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string noticeText
		{
			get { return _noticeText; }
			set { _noticeText = value; }
		}
		/// <summary>
		/// Clan, channel and notice event (fields 8 to 10) follow the same rule as player: absent
		/// on the wire means null here.
		/// </summary>
		private TClan _clan = null;
		[ProtoMember(8, IsRequired = false, Name=@"clan", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public TClan clan
		{
			get { return _clan; }
			set { _clan = value; }
		}
		private TChannel _channel = null;
		[ProtoMember(9, IsRequired = false, Name=@"channel", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public TChannel channel
		{
			get { return _channel; }
			set { _channel = value; }
		}
		private TNoticeEvent _noticeEvent = null;
		[ProtoMember(10, IsRequired = false, Name=@"noticeEvent", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public TNoticeEvent noticeEvent
		{
			get { return _noticeEvent; }
			set { _noticeEvent = value; }
		}
		/// <summary>
		/// Optional int; 0 is both the default and the value seen when the field is absent.
		/// </summary>
		private int _dayContinued;
		[ProtoMember(11, IsRequired = false, Name=@"dayContinued", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dayContinued
		{
			get { return _dayContinued; }
			set { _dayContinued = value; }
		}
		private string _noticeImage = "";
		[ProtoMember(12, IsRequired = false, Name=@"noticeImage", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string noticeImage
		{
			get { return _noticeImage; }
			set { _noticeImage = value; }
		}
		/// <summary>
		/// Optional string carried as field 13. Like the other strings here, it starts at its
		/// default and is skipped on write while it still equals that default.
		/// </summary>
		private string _ssoToken = "";
		[ProtoMember(13, IsRequired = false, Name=@"ssoToken", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ssoToken
		{
			get { return _ssoToken; }
			set { _ssoToken = value; }
		}
		private string _oldSeasonName = "";
		[ProtoMember(14, IsRequired = false, Name=@"oldSeasonName", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string oldSeasonName
		{
			get { return _oldSeasonName; }
			set { _oldSeasonName = value; }
		}
		private string _currentSeasonName = "";
		[ProtoMember(15, IsRequired = false, Name=@"currentSeasonName", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string currentSeasonName
		{
			get { return _currentSeasonName; }
			set { _currentSeasonName = value; }
		}
		private string _noticeImageLink = "";
		[ProtoMember(16, IsRequired = false, Name=@"noticeImageLink", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string noticeImageLink
		{
			get { return _noticeImageLink; }
			set { _noticeImageLink = value; }
		}
		private string _exitADLink = "";
		[ProtoMember(17, IsRequired = false, Name=@"exitADLink", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string exitADLink
		{
			get { return _exitADLink; }
			set { _exitADLink = value; }
		}
		/// <summary>
		/// First repeated field. The list is created once and exposed without a setter, so
		/// protobuf-net adds each field 18 entry to it in arrival order. Reading into an instance
		/// that already holds entries appends rather than replaces, so any clearing must be done on
		/// the list itself.
		/// </summary>
		private readonly List<string> _crossRewardAppIDs = new List<string>();
		[ProtoMember(18, Name=@"crossRewardAppIDs", DataFormat = DataFormat.Default)]
		public List<string> crossRewardAppIDs
		{
			get { return _crossRewardAppIDs; }
		}
		/// <summary>
		/// The flags at 19 to 23 cost three bytes each when true and nothing when false. The tag
		/// for field 19 is 19 &lt;&lt; 3 = 152, which needs two varint bytes, plus one byte for the
		/// value 1.
		/// </summary>
		private bool _openLadder;
		[ProtoMember(19, IsRequired = false, Name=@"openLadder", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool openLadder
		{
			get { return _openLadder; }
			set { _openLadder = value; }
		}
		private bool _inviteRoomOption;
		[ProtoMember(20, IsRequired = false, Name=@"inviteRoomOption", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool inviteRoomOption
		{
			get { return _inviteRoomOption; }
			set { _inviteRoomOption = value; }
		}
		private bool _addFriendOption;
		[ProtoMember(21, IsRequired = false, Name=@"addFriendOption", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool addFriendOption
		{
			get { return _addFriendOption; }
			set { _addFriendOption = value; }
		}
		private bool _showNoticeIOS;
		[ProtoMember(22, IsRequired = false, Name=@"showNoticeIOS", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool showNoticeIOS
		{
			get { return _showNoticeIOS; }
			set { _showNoticeIOS = value; }
		}
		private bool _showCouponIOS;
		[ProtoMember(23, IsRequired = false, Name=@"showCouponIOS", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool showCouponIOS
		{
			get { return _showCouponIOS; }
			set { _showCouponIOS = value; }
		}
		/// <summary>
		/// Each TNoticeAD is written as its own length-delimited entry under field 24, in list
		/// order.
		/// </summary>
		private readonly List<TNoticeAD> _otherNoticeADs = new List<TNoticeAD>();
		[ProtoMember(24, Name=@"otherNoticeADs", DataFormat = DataFormat.Default)]
		public List<TNoticeAD> otherNoticeADs
		{
			get { return _otherNoticeADs; }
		}
		private readonly List<TItem> _discountItems = new List<TItem>();
		[ProtoMember(25, Name=@"discountItems", DataFormat = DataFormat.Default)]
		public List<TItem> discountItems
		{
			get { return _discountItems; }
		}
		/// <summary>
		/// The lists at 25 to 28 hold message types and behave like the one at 24: order is kept,
		/// and reading appends.
		/// </summary>
		private readonly List<TMode> _modes = new List<TMode>();
		[ProtoMember(26, Name=@"modes", DataFormat = DataFormat.Default)]
		public List<TMode> modes
		{
			get { return _modes; }
		}
		private readonly List<TRotation> _rotationItems = new List<TRotation>();
		[ProtoMember(27, Name=@"rotationItems", DataFormat = DataFormat.Default)]
		public List<TRotation> rotationItems
		{
			get { return _rotationItems; }
		}
		private readonly List<TSetItem> _setItems = new List<TSetItem>();
		[ProtoMember(28, Name=@"setItems", DataFormat = DataFormat.Default)]
		public List<TSetItem> setItems
		{
			get { return _setItems; }
		}
		private string _xigncodeSeed = "";
		[ProtoMember(29, IsRequired = false, Name=@"xigncodeSeed", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string xigncodeSeed
		{
			get { return _xigncodeSeed; }
			set { _xigncodeSeed = value; }
		}
		private bool _mineralChargeEvent;
		[ProtoMember(30, IsRequired = false, Name=@"mineralChargeEvent", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool mineralChargeEvent
		{
			get { return _mineralChargeEvent; }
			set { _mineralChargeEvent = value; }
		}
		private bool _gasChargeEvent;
		[ProtoMember(31, IsRequired = false, Name=@"gasChargeEvent", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool gasChargeEvent
		{
			get { return _gasChargeEvent; }
			set { _gasChargeEvent = value; }
		}
		private readonly List<string> _joinedEvents = new List<string>();
		[ProtoMember(32, Name=@"joinedEvents", DataFormat = DataFormat.Default)]
		public List<string> joinedEvents
		{
			get { return _joinedEvents; }
		}
		private bool _enableAnniversaryEvent;
		[ProtoMember(33, IsRequired = false, Name=@"enableAnniversaryEvent", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool enableAnniversaryEvent
		{
			get { return _enableAnniversaryEvent; }
			set { _enableAnniversaryEvent = value; }
		}
		/// <summary>
		/// loginIp, loginPort and loginAuthenToken (34 to 36) are independent optional fields. A
		/// port of 0 equals the default and is not sent, so it cannot be told apart from a missing
		/// port.
		/// </summary>
		private string _loginIp = "";
		[ProtoMember(34, IsRequired = false, Name=@"loginIp", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string loginIp
		{
			get { return _loginIp; }
			set { _loginIp = value; }
		}
		private int _loginPort;
		[ProtoMember(35, IsRequired = false, Name=@"loginPort", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int loginPort
		{
			get { return _loginPort; }
			set { _loginPort = value; }
		}
		private string _loginAuthenToken = "";
		[ProtoMember(36, IsRequired = false, Name=@"loginAuthenToken", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string loginAuthenToken
		{
			get { return _loginAuthenToken; }
			set { _loginAuthenToken = value; }
		}
		/// <summary>
		/// Entries arrive as a list of TKeyValue messages, not a dictionary, so duplicate keys are
		/// kept as separate entries in arrival order.
		/// </summary>
		private readonly List<TKeyValue> _keyValues = new List<TKeyValue>();
		[ProtoMember(37, Name=@"keyValues", DataFormat = DataFormat.Default)]
		public List<TKeyValue> keyValues
		{
			get { return _keyValues; }
		}
		private readonly List<TNotice> _notices = new List<TNotice>();
		[ProtoMember(38, Name=@"notices", DataFormat = DataFormat.Default)]
		public List<TNotice> notices
		{
			get { return _notices; }
		}
		private int _chatReportCount;
		[ProtoMember(39, IsRequired = false, Name=@"chatReportCount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int chatReportCount
		{
			get { return _chatReportCount; }
			set { _chatReportCount = value; }
		}
		private bool _changeChannel;
		[ProtoMember(40, IsRequired = false, Name=@"changeChannel", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool changeChannel
		{
			get { return _changeChannel; }
			set { _changeChannel = value; }
		}
		/// <summary>
		/// FixedSize writes the float as four little-endian bytes after the tag. A ratio of 0 is
		/// the default and is skipped, so readers see 0 both for an explicit zero and for no data.
		/// </summary>
		private float _hottimeGoldRatio;
		[ProtoMember(41, IsRequired = false, Name=@"hottimeGoldRatio", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float hottimeGoldRatio
		{
			get { return _hottimeGoldRatio; }
			set { _hottimeGoldRatio = value; }
		}
		private float _hottimeEXPRatio;
		[ProtoMember(42, IsRequired = false, Name=@"hottimeEXPRatio", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float hottimeEXPRatio
		{
			get { return _hottimeEXPRatio; }
			set { _hottimeEXPRatio = value; }
		}
		private string _hottimeComment = "";
		[ProtoMember(43, IsRequired = false, Name=@"hottimeComment", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string hottimeComment
		{
			get { return _hottimeComment; }
			set { _hottimeComment = value; }
		}
		/// <summary>
		/// hottimeFrom and hottimeTo are signed 64-bit varints. Nothing here checks that From is
		/// not after To, and this contract does not fix their unit.
		/// </summary>
		private long _hottimeFrom;
		[ProtoMember(44, IsRequired = false, Name=@"hottimeFrom", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long hottimeFrom
		{
			get { return _hottimeFrom; }
			set { _hottimeFrom = value; }
		}
		private long _hottimeTo;
		[ProtoMember(45, IsRequired = false, Name=@"hottimeTo", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long hottimeTo
		{
			get { return _hottimeTo; }
			set { _hottimeTo = value; }
		}
		/// <summary>
		/// Repeated int written unpacked, so each entry gets its own field 46 tag. A list of 3, 5,
		/// 7 costs two tag bytes plus one value byte per entry, nine bytes in total.
		/// </summary>
		private readonly List<int> _availableStoryModes = new List<int>();
		[ProtoMember(46, Name=@"availableStoryModes", DataFormat = DataFormat.TwosComplement)]
		public List<int> availableStoryModes
		{
			get { return _availableStoryModes; }
		}
		/// <summary>
		/// Separate from the openLadder flag at field 19; the two are set independently and nothing
		/// here keeps them consistent.
		/// </summary>
		private int _openLadderState;
		[ProtoMember(47, IsRequired = false, Name=@"openLadderState", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int openLadderState
		{
			get { return _openLadderState; }
			set { _openLadderState = value; }
		}
		private int _ladderSeason;
		[ProtoMember(48, IsRequired = false, Name=@"ladderSeason", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int ladderSeason
		{
			get { return _ladderSeason; }
			set { _ladderSeason = value; }
		}
		/// <summary>
		/// Null until field 49 is read. TCubeSave declares no fields, so its content survives only
		/// through its extension object.
		/// </summary>
		private TCubeSave _cubeSave = null;
		[ProtoMember(49, IsRequired = false, Name=@"cubeSave", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public TCubeSave cubeSave
		{
			get { return _cubeSave; }
			set { _cubeSave = value; }
		}
		/// <summary>
		/// A single int carried as field 50; this contract assigns no meaning to the value and
		/// passes it through.
		/// </summary>
		private int _optionFlag;
		[ProtoMember(50, IsRequired = false, Name=@"optionFlag", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int optionFlag
		{
			get { return _optionFlag; }
			set { _optionFlag = value; }
		}
		/// <summary>
		/// Kept apart from availableStoryModes at field 46; the two lists are filled independently
		/// and may overlap.
		/// </summary>
		private readonly List<int> _availableSingleStoryModes = new List<int>();
		[ProtoMember(51, Name=@"availableSingleStoryModes", DataFormat = DataFormat.TwosComplement)]
		public List<int> availableSingleStoryModes
		{
			get { return _availableSingleStoryModes; }
		}
		/// <summary>
		/// Keeps any field number this class does not declare, such as one above 51, so a message
		/// that is read and re-sent loses none of it.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"TClan")]
	public class TClan : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"TCubeSave")]
	public class TCubeSave : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"TMode")]
	public class TMode : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"TNotice")]
	public class TNotice : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// Has only NONE and is not used as a field type within TNotice.
		/// </summary>
		[ProtoContract(Name=@"Type")]
		public enum Type
		{
			
			[ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0
		}
	}

	[Serializable, ProtoContract(Name=@"TNoticeAD")]
	public class TNoticeAD : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// eventID and packageName are the two optional strings of a notice ad; either may be
		/// absent, and then it reads as its default.
		/// </summary>
		private string _eventID = "";
		[ProtoMember(1, IsRequired = false, Name=@"eventID", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string eventID
		{
			get { return _eventID; }
			set { _eventID = value; }
		}
		private string _packageName = "";
		[ProtoMember(2, IsRequired = false, Name=@"packageName", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string packageName
		{
			get { return _packageName; }
			set { _packageName = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
