/*
 * Declares quest, dialog, NPC and event messages as protobuf-net contracts, plus a Constants
 * holder whose nested enums name numeric codes. The messages with fields use int, string and
 * repeated int or string members. FireCustomEvent and CustomLobbyEvent share one layout: a type
 * code at tag 1 and a list of int params at tag 2. Because type is a plain int, a code from
 * Constants' enums must be cast to int to be stored there, and any int round-trips without a check
 * against those enums. Classes without declared fields keep incoming fields in their extension
 * object.
 */
namespace sylefen
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name=@"AnswerQuestion")]
	public class AnswerQuestion : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// answerButton is tag 1 here and askID is tag 2, while AskQuestion puts askID at tag 3.
		/// Tags are numbered per message, so the two need not match.
		/// </summary>
		private int _answerButton;
		[ProtoMember(1, IsRequired = false, Name=@"answerButton", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int answerButton
		{
			get { return _answerButton; }
			set { _answerButton = value; }
		}
		private int _askID;
		[ProtoMember(2, IsRequired = false, Name=@"askID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int askID
		{
			get { return _askID; }
			set { _askID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"AskQuestion")]
	public class AskQuestion : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A plain int rather than the nested AnswerType enum, so any value sent is kept as is.
		/// Compare it with the enum by casting.
		/// </summary>
		private int _answerType;
		[ProtoMember(1, IsRequired = false, Name=@"answerType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int answerType
		{
			get { return _answerType; }
			set { _answerType = value; }
		}
		/// <summary>
		/// Readonly and never null: protobuf-net adds each received entry to this list.
		/// Deserializing into an instance that already has answers therefore appends rather than
		/// replaces.
		/// </summary>
		private readonly List<string> _answers = new List<string>();
		/// <summary>
		/// Each string is written as its own key 0x12 (field 2, length-delimited), then its length
		/// and UTF-8 bytes. An empty list writes nothing, so the reader sees zero answers either
		/// way.
		/// </summary>
		[ProtoMember(2, Name=@"answers", DataFormat = DataFormat.Default)]
		public List<string> answers
		{
			get { return _answers; }
		}
		/// <summary>
		/// At tag 3, an askID of 0 equals the default and is left out of the bytes, so a reader
		/// cannot tell 0 from absent.
		/// </summary>
		private int _askID;
		[ProtoMember(3, IsRequired = false, Name=@"askID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int askID
		{
			get { return _askID; }
			set { _askID = value; }
		}
		/// <summary>
		/// Starts as the empty string to match DefaultValue, so an empty message costs no bytes.
		/// </summary>
		private string _message = "";
		[ProtoMember(4, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		[ProtoContract(Name=@"AnswerType")]
		public enum AnswerType
		{
			
			[ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0
		}
	}

	[Serializable, ProtoContract(Name=@"CustomLobbyEvent")]
	public class CustomLobbyEvent : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Stores the event code as an int. The nested Type enum names only LineShare = 1 and has
		/// no member for 0, so a type left at its default of 0 matches none of its names.
		/// </summary>
		private int _type;
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private readonly List<int> _params = new List<int>();
		[ProtoMember(2, Name=@"params", DataFormat = DataFormat.TwosComplement)]
		public List<int> @params
		{
			get { return _params; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		[ProtoContract(Name=@"Type")]
		public enum Type
		{
			
			[ProtoEnum(Name=@"LineShare", Value=1)]
			LineShare = 1
		}
	}

	[Serializable, ProtoContract(Name=@"Dialog")]
	public class Dialog : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"DialogAnswer")]
	public class DialogAnswer : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"DialogEnd")]
	public class DialogEnd : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"DrawingModeRequest")]
	public class DrawingModeRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A plain int like the other type fields here; the nested Type enum lists only NONE at 0.
		/// </summary>
		private int _type;
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		[ProtoContract(Name=@"Type")]
		public enum Type
		{
			
			[ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0
		}
	}

	[Serializable, ProtoContract(Name=@"EventTouched")]
	public class EventTouched : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tag 1 is a string, as in JoinEvent.name. But tag 2 here is an int skillID (varint),
		/// while JoinEvent's tag 2 is a string (length-delimited), so the two layouts diverge at
		/// field 2.
		/// </summary>
		private string _name = "";
		[ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _skillID;
		[ProtoMember(2, IsRequired = false, Name=@"skillID", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int skillID
		{
			get { return _skillID; }
			set { _skillID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"EventTrigger")]
	public class EventTrigger : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"FireCustomEvent")]
	public class FireCustomEvent : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Same tags and formats as CustomLobbyEvent, so the bytes of one parse as the other.
		/// </summary>
		private int _type;
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// A readonly list filled in place by the serializer. Like CustomLobbyEvent.params it is
		/// unpacked, one key per element, and it appends when merged into an existing instance.
		/// </summary>
		private readonly List<int> _params = new List<int>();
		[ProtoMember(2, Name=@"params", DataFormat = DataFormat.TwosComplement)]
		public List<int> @params
		{
			get { return _params; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"FireMultiCustomEvent")]
	public class FireMultiCustomEvent : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GiveAsk")]
	public class GiveAsk : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// AskType's only member is NONE at 0, the value a protobuf enum reads as when absent.
		/// </summary>
		[ProtoContract(Name=@"AskType")]
		public enum AskType
		{
			
			[ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0
		}
	}

	[Serializable, ProtoContract(Name=@"GotQuest")]
	public class GotQuest : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GotSkill")]
	public class GotSkill : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"JoinEvent")]
	public class JoinEvent : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Empty by default and left out of the bytes when empty. A name "ab" encodes as 0A 02 61
		/// 62: the key, the length, then the UTF-8 bytes.
		/// </summary>
		private string _name = "";
		[ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// Tag 2 and length-delimited like name, so its key byte is 0x12. An empty deviceID is not
		/// sent.
		/// </summary>
		private string _deviceID = "";
		[ProtoMember(2, IsRequired = false, Name=@"deviceID", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string deviceID
		{
			get { return _deviceID; }
			set { _deviceID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"JoinEventResult")]
	public class JoinEventResult : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"NpcEnded")]
	public class NpcEnded : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries no declared fields, so an instance with an empty extension object serializes to zero
	/// bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"NpcNext")]
	public class NpcNext : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"NpcSay")]
	public class NpcSay : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"NpcSelect")]
	public class NpcSelect : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"NpcShop")]
	public class NpcShop : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"QuestCompleted")]
	public class QuestCompleted : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"QuestUpdated")]
	public class QuestUpdated : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ShowCenterLabel")]
	public class ShowCenterLabel : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"ShowMissionMessage")]
	public class ShowMissionMessage : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"TQuest")]
	public class TQuest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// No declared members; any fields received are kept in the extension object and written
		/// back on serialization.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"TQuestMission")]
	public class TQuestMission : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Declares no fields of its own. The nested enums are reached as Constants.MapEvent and
	/// Constants.Defense2Event without creating an instance.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Constants")]
	public class Constants : global::ProtoBuf.IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// Members are declared out of numeric order (3, then 1 and 2). Only the Value numbers
		/// travel on the wire, so reordering the declarations is harmless but renumbering is not.
		/// </summary>
		[ProtoContract(Name=@"MapEvent")]
		public enum MapEvent
		{
			
			/// <summary>
			/// Sent to the client: the story's current variables, params [discovered, crow present] as 1 or 0.
			/// </summary>
			[ProtoEnum(Name=@"C_CURRENT_VARIABLE", Value=3)]
			C_CURRENT_VARIABLE = 3,
			
			/// <summary>
			/// Value 1 is what crosses the wire once cast into an int field. Changing it would make
			/// peers built with the old number disagree.
			/// </summary>
			[ProtoEnum(Name=@"S_REQUEST_CURRENT_VARIABLE", Value=1)]
			S_REQUEST_CURRENT_VARIABLE = 1,
			
			/// <summary>
			/// Value 2, following S_REQUEST_CURRENT_VARIABLE; the S_ and C_ prefixes are kept
			/// verbatim in the ProtoEnum names.
			/// </summary>
			[ProtoEnum(Name=@"S_DISCOVERED_OVER_THIRTY_SECONDS", Value=2)]
			S_DISCOVERED_OVER_THIRTY_SECONDS = 2
		}

		/// <summary>
		/// FireCustomEvent types that the server sends to the clients of a Defense 2 (mode 22) room: each starts
		/// a boss scene. EP3_STAGE1_CAMERA_SETTING carries the unit for the camera to follow and its speed.
		/// </summary>
		[ProtoContract(Name=@"Defense2Event")]
		public enum Defense2Event
		{
			
			/// <summary>
			/// Values run consecutively from 2201 to 2210 in declaration order. A new scene needs a
			/// fresh number; shifting the later members would change the code each of them sends.
			/// </summary>
			[ProtoEnum(Name=@"EP1_OUTRO", Value=2201)]
			EP1_OUTRO = 2201,
			
			[ProtoEnum(Name=@"EP2_INTRO", Value=2202)]
			EP2_INTRO = 2202,
			
			[ProtoEnum(Name=@"EP2_STAGE2_END", Value=2203)]
			EP2_STAGE2_END = 2203,
			
			[ProtoEnum(Name=@"EP2_OUTRO", Value=2204)]
			EP2_OUTRO = 2204,
			
			[ProtoEnum(Name=@"EP3_STAGE0_OUTRO", Value=2205)]
			EP3_STAGE0_OUTRO = 2205,
			
			[ProtoEnum(Name=@"EP3_STAGE1_INTRO", Value=2206)]
			EP3_STAGE1_INTRO = 2206,
			
			[ProtoEnum(Name=@"EP3_STAGE1_CAMERA_SETTING", Value=2207)]
			EP3_STAGE1_CAMERA_SETTING = 2207,
			
			[ProtoEnum(Name=@"EP3_STAGE1_OUTRO", Value=2208)]
			EP3_STAGE1_OUTRO = 2208,
			
			[ProtoEnum(Name=@"EP3_STAGE2_INTRO", Value=2209)]
			EP3_STAGE2_INTRO = 2209,
			
			[ProtoEnum(Name=@"EP3_STAGE2_OUTRO", Value=2210)]
			EP3_STAGE2_OUTRO = 2210
		}
	}
}
