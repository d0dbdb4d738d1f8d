/*
 * Defines the Packet envelope, whose only declared field is a required type code drawn from the
 * nested Type enum. Because type is required, it is written even when its value is 0. Any other
 * fields a sender attaches land in the extension object when read. The enum maps names to wire
 * numbers from 10 up to 360, and a few numbers carry two names.
 */
namespace sylefen
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name=@"Packet")]
	public class Packet : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A new Packet starts with type 0, which is not a member of the enum, so set type before
		/// sending; the wire carries the number, not the name.
		/// </summary>
		private Packet.Type _type;
		[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public Packet.Type type
		{
			get { return _type; }
			set { _type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// The wire numbers are the contract: changing a Value breaks exchange with peers that keep
		/// the old number, while renaming a member changes only code and the schema name.
		/// </summary>
		[ProtoContract(Name=@"Type")]
		public enum Type
		{
			
			/// <summary>
			/// The pairs 10-11, 12-13 and 14-15 put a request on the even number and its result on
			/// the next odd one, for example LOGIN 10 and LOGIN_RESULT 11.
			/// </summary>
			[ProtoEnum(Name=@"LOGIN", Value=10)]
			LOGIN = 10,
			
			[ProtoEnum(Name=@"LOGIN_RESULT", Value=11)]
			LOGIN_RESULT = 11,
			
			[ProtoEnum(Name=@"NAME_CHECK", Value=12)]
			NAME_CHECK = 12,
			
			[ProtoEnum(Name=@"NAME_CHECK_RESULT", Value=13)]
			NAME_CHECK_RESULT = 13,
			
			[ProtoEnum(Name=@"CREATE_ACCOUNT", Value=14)]
			CREATE_ACCOUNT = 14,
			
			[ProtoEnum(Name=@"CREATE_ACCOUNT_RESULT", Value=15)]
			CREATE_ACCOUNT_RESULT = 15,
			
			[ProtoEnum(Name=@"SESSION_KEY", Value=16)]
			SESSION_KEY = 16,
			
			[ProtoEnum(Name=@"LOGIN_TO_OTHER_DEVICE", Value=17)]
			LOGIN_TO_OTHER_DEVICE = 17,
			
			[ProtoEnum(Name=@"ACCEPT_CLAN_INVITE", Value=20)]
			ACCEPT_CLAN_INVITE = 20,
			
			[ProtoEnum(Name=@"ALERT", Value=21)]
			ALERT = 21,
			
			[ProtoEnum(Name=@"ANSWER_QUESTION", Value=22)]
			ANSWER_QUESTION = 22,
			
			[ProtoEnum(Name=@"ASK_QUESTION", Value=23)]
			ASK_QUESTION = 23,
			
			[ProtoEnum(Name=@"BUYITEM", Value=24)]
			BUYITEM = 24,
			
			/// <summary>
			/// BUYITEMRESULT and the next member share 25, so both names are the same enum value:
			/// comparing against either matches, and Enum.ToString may print either name.
			/// </summary>
			[ProtoEnum(Name=@"BUYITEMRESULT", Value=25)]
			BUYITEMRESULT = 25,
			
			[ProtoEnum(Name=@"BUYITEM_RESULT", Value=25)]
			BUYITEM_RESULT = 25,
			
			[ProtoEnum(Name=@"CHATREPORTRESULT", Value=26)]
			CHATREPORTRESULT = 26,
			
			[ProtoEnum(Name=@"CS_LINE_ACCOUNT", Value=27)]
			CS_LINE_ACCOUNT = 27,
			
			[ProtoEnum(Name=@"CS_RESPONSE_LINE_INVITED", Value=28)]
			CS_RESPONSE_LINE_INVITED = 28,
			
			/// <summary>
			/// CUSTOM_LOBBY_EVENT and CS_LOBBY_EVENT are likewise one value, 29.
			/// </summary>
			[ProtoEnum(Name=@"CUSTOM_LOBBY_EVENT", Value=29)]
			CUSTOM_LOBBY_EVENT = 29,
			
			[ProtoEnum(Name=@"CS_LOBBY_EVENT", Value=29)]
			CS_LOBBY_EVENT = 29,
			
			[ProtoEnum(Name=@"DRAW_DECORATE_TOGLE", Value=30)]
			DRAW_DECORATE_TOGLE = 30,
			
			/// <summary>
			/// FIRE_CUSTOM_EVENT and SCRIPT_CUSTOM_EVENT both map to 31 in the same way.
			/// </summary>
			[ProtoEnum(Name=@"FIRE_CUSTOM_EVENT", Value=31)]
			FIRE_CUSTOM_EVENT = 31,
			
			[ProtoEnum(Name=@"SCRIPT_CUSTOM_EVENT", Value=31)]
			SCRIPT_CUSTOM_EVENT = 31,
			
			[ProtoEnum(Name=@"FOLLOWFRIENDRESULT", Value=32)]
			FOLLOWFRIENDRESULT = 32,
			
			[ProtoEnum(Name=@"GETEMBLEMALERT", Value=33)]
			GETEMBLEMALERT = 33,
			
			[ProtoEnum(Name=@"GETFRIENDSRESULT", Value=34)]
			GETFRIENDSRESULT = 34,
			
			[ProtoEnum(Name=@"GET_ALL_WHISPER_BLOCK_RESULT", Value=35)]
			GET_ALL_WHISPER_BLOCK_RESULT = 35,
			
			[ProtoEnum(Name=@"GIFTITEM", Value=36)]
			GIFTITEM = 36,
			
			[ProtoEnum(Name=@"GIFTITEMRESULT", Value=37)]
			GIFTITEMRESULT = 37,
			
			[ProtoEnum(Name=@"JOIN_EVENT", Value=38)]
			JOIN_EVENT = 38,
			
			[ProtoEnum(Name=@"LEAVE_ROOM", Value=39)]
			LEAVE_ROOM = 39,
			
			[ProtoEnum(Name=@"LINE_STAMP_RESULT", Value=40)]
			LINE_STAMP_RESULT = 40,
			
			[ProtoEnum(Name=@"PLAYERUPDATED", Value=41)]
			PLAYERUPDATED = 41,
			
			[ProtoEnum(Name=@"REQUEST_SELECT_CUBE_SKIN", Value=42)]
			REQUEST_SELECT_CUBE_SKIN = 42,
			
			[ProtoEnum(Name=@"REQ_INVITE_LINE_FRIEND", Value=43)]
			REQ_INVITE_LINE_FRIEND = 43,
			
			[ProtoEnum(Name=@"SAY", Value=44)]
			SAY = 44,
			
			[ProtoEnum(Name=@"SCENE_CHANGE", Value=45)]
			SCENE_CHANGE = 45,
			
			[ProtoEnum(Name=@"SENDINVITEROOMRESULT", Value=46)]
			SENDINVITEROOMRESULT = 46,
			
			[ProtoEnum(Name=@"UPDATEDGAMEOPTIONS", Value=47)]
			UPDATEDGAMEOPTIONS = 47,
			
			[ProtoEnum(Name=@"USE_ITEM_RESULT", Value=48)]
			USE_ITEM_RESULT = 48,
			
			[ProtoEnum(Name=@"VOTE_CUSTOM_MAP", Value=49)]
			VOTE_CUSTOM_MAP = 49,
			
			[ProtoEnum(Name=@"JOIN_ROOM", Value=50)]
			JOIN_ROOM = 50,
			
			[ProtoEnum(Name=@"WELCOME_ROOM", Value=51)]
			WELCOME_ROOM = 51,
			
			[ProtoEnum(Name=@"ROOM_STATE_CHANGED", Value=52)]
			ROOM_STATE_CHANGED = 52,
			
			[ProtoEnum(Name=@"UNIT_JOINED", Value=53)]
			UNIT_JOINED = 53,
			
			[ProtoEnum(Name=@"UNIT_ATTACKED", Value=54)]
			UNIT_ATTACKED = 54,
			
			[ProtoEnum(Name=@"SHOT_SKILL", Value=55)]
			SHOT_SKILL = 55,
			
			[ProtoEnum(Name=@"SELF_ATTACKED", Value=56)]
			SELF_ATTACKED = 56,
			
			[ProtoEnum(Name=@"SHOW_EFFECT", Value=57)]
			SHOW_EFFECT = 57,
			
			[ProtoEnum(Name=@"PUT_ITEM_TILE", Value=58)]
			PUT_ITEM_TILE = 58,
			
			[ProtoEnum(Name=@"REQUEST_ITEM_TILE_ACTION", Value=59)]
			REQUEST_ITEM_TILE_ACTION = 59,
			
			[ProtoEnum(Name=@"FIELD_UPDATED", Value=60)]
			FIELD_UPDATED = 60,
			
			[ProtoEnum(Name=@"EVENT_TOUCHED", Value=61)]
			EVENT_TOUCHED = 61,
			
			[ProtoEnum(Name=@"SEND_SINGLE_MODE_INFO", Value=62)]
			SEND_SINGLE_MODE_INFO = 62,
			
			[ProtoEnum(Name=@"SEND_BEST_SINGLE_RECORDS", Value=63)]
			SEND_BEST_SINGLE_RECORDS = 63,
			
			/// <summary>
			/// Stands apart from the run ending at 63; the numbers between them are unassigned in
			/// this enum.
			/// </summary>
			[ProtoEnum(Name=@"MAIL_LIST_RESULT_REQ", Value=360)]
			MAIL_LIST_RESULT_REQ = 360
		}
	}
}
