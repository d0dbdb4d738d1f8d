using System;
using System.Collections.Generic;

public sealed partial class SyleFenSerializer : ProtoBuf.Meta.TypeModel {
	private static void Write(sylefen.LoginResult instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.LoginResult))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.LoginResult), ((object)instance).GetType());
		int status = instance.status;
		if (status != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(status, writer);
		}
		string message = instance.message;
		if (message != null && message != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(message, writer);
		}
		sylefen.TPlayer player = instance.player;
		if (player != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)player, writer);
			Write(player, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		bool turnHackDetector = instance.turnHackDetector;
		if (turnHackDetector)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(turnHackDetector, writer);
		}
		string customButtonName = instance.customButtonName;
		if (customButtonName != null && customButtonName != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(customButtonName, writer);
		}
		string customButtonURL = instance.customButtonURL;
		if (customButtonURL != null && customButtonURL != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(customButtonURL, writer);
		}
		string noticeText = instance.noticeText;
		if (noticeText != null && noticeText != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(noticeText, writer);
		}
		sylefen.TClan clan = instance.clan;
		if (clan != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)clan, writer);
			Write(clan, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		sylefen.TChannel channel = instance.channel;
		if (channel != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)channel, writer);
			Write(channel, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		sylefen.TNoticeEvent noticeEvent = instance.noticeEvent;
		if (noticeEvent != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)noticeEvent, writer);
			Write(noticeEvent, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		int dayContinued = instance.dayContinued;
		if (dayContinued != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(dayContinued, writer);
		}
		string noticeImage = instance.noticeImage;
		if (noticeImage != null && noticeImage != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(noticeImage, writer);
		}
		string ssoToken = instance.ssoToken;
		if (ssoToken != null && ssoToken != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(ssoToken, writer);
		}
		string oldSeasonName = instance.oldSeasonName;
		if (oldSeasonName != null && oldSeasonName != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(oldSeasonName, writer);
		}
		string currentSeasonName = instance.currentSeasonName;
		if (currentSeasonName != null && currentSeasonName != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(currentSeasonName, writer);
		}
		string noticeImageLink = instance.noticeImageLink;
		if (noticeImageLink != null && noticeImageLink != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(noticeImageLink, writer);
		}
		string exitADLink = instance.exitADLink;
		if (exitADLink != null && exitADLink != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(exitADLink, writer);
		}
		List<string> crossRewardAppIDs = instance.crossRewardAppIDs;
		if (crossRewardAppIDs != null)
		{
			foreach (string current in crossRewardAppIDs)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(current, writer);
			}
		}
		bool openLadder = instance.openLadder;
		if (openLadder)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(openLadder, writer);
		}
		bool inviteRoomOption = instance.inviteRoomOption;
		if (inviteRoomOption)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(inviteRoomOption, writer);
		}
		bool addFriendOption = instance.addFriendOption;
		if (addFriendOption)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(addFriendOption, writer);
		}
		bool showNoticeIOS = instance.showNoticeIOS;
		if (showNoticeIOS)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(showNoticeIOS, writer);
		}
		bool showCouponIOS = instance.showCouponIOS;
		if (showCouponIOS)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(showCouponIOS, writer);
		}
		List<sylefen.TNoticeAD> otherNoticeADs = instance.otherNoticeADs;
		if (otherNoticeADs != null)
		{
			foreach (sylefen.TNoticeAD current in otherNoticeADs)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<sylefen.TItem> discountItems = instance.discountItems;
		if (discountItems != null)
		{
			foreach (sylefen.TItem current in discountItems)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<sylefen.TMode> modes = instance.modes;
		if (modes != null)
		{
			foreach (sylefen.TMode current in modes)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<sylefen.TRotation> rotationItems = instance.rotationItems;
		if (rotationItems != null)
		{
			foreach (sylefen.TRotation current in rotationItems)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<sylefen.TSetItem> setItems = instance.setItems;
		if (setItems != null)
		{
			foreach (sylefen.TSetItem current in setItems)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		string xigncodeSeed = instance.xigncodeSeed;
		if (xigncodeSeed != null && xigncodeSeed != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(xigncodeSeed, writer);
		}
		bool mineralChargeEvent = instance.mineralChargeEvent;
		if (mineralChargeEvent)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(mineralChargeEvent, writer);
		}
		bool gasChargeEvent = instance.gasChargeEvent;
		if (gasChargeEvent)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(gasChargeEvent, writer);
		}
		List<string> joinedEvents = instance.joinedEvents;
		if (joinedEvents != null)
		{
			foreach (string current in joinedEvents)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(current, writer);
			}
		}
		bool enableAnniversaryEvent = instance.enableAnniversaryEvent;
		if (enableAnniversaryEvent)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(enableAnniversaryEvent, writer);
		}
		string loginIp = instance.loginIp;
		if (loginIp != null && loginIp != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(loginIp, writer);
		}
		int loginPort = instance.loginPort;
		if (loginPort != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(loginPort, writer);
		}
		string loginAuthenToken = instance.loginAuthenToken;
		if (loginAuthenToken != null && loginAuthenToken != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(loginAuthenToken, writer);
		}
		List<sylefen.TKeyValue> keyValues = instance.keyValues;
		if (keyValues != null)
		{
			foreach (sylefen.TKeyValue current in keyValues)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<sylefen.TNotice> notices = instance.notices;
		if (notices != null)
		{
			foreach (sylefen.TNotice current in notices)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		int chatReportCount = instance.chatReportCount;
		if (chatReportCount != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(chatReportCount, writer);
		}
		bool changeChannel = instance.changeChannel;
		if (changeChannel)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(changeChannel, writer);
		}
		float hottimeGoldRatio = instance.hottimeGoldRatio;
		if (hottimeGoldRatio != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(hottimeGoldRatio, writer);
		}
		float hottimeEXPRatio = instance.hottimeEXPRatio;
		if (hottimeEXPRatio != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(hottimeEXPRatio, writer);
		}
		string hottimeComment = instance.hottimeComment;
		if (hottimeComment != null && hottimeComment != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(hottimeComment, writer);
		}
		long hottimeFrom = instance.hottimeFrom;
		if (hottimeFrom != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(hottimeFrom, writer);
		}
		long hottimeTo = instance.hottimeTo;
		if (hottimeTo != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(hottimeTo, writer);
		}
		List<int> availableStoryModes = instance.availableStoryModes;
		if (availableStoryModes != null)
		{
			foreach (int current in availableStoryModes)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(current, writer);
			}
		}
		int openLadderState = instance.openLadderState;
		if (openLadderState != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(openLadderState, writer);
		}
		int ladderSeason = instance.ladderSeason;
		if (ladderSeason != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(ladderSeason, writer);
		}
		sylefen.TCubeSave cubeSave = instance.cubeSave;
		if (cubeSave != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)cubeSave, writer);
			Write(cubeSave, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		int optionFlag = instance.optionFlag;
		if (optionFlag != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(optionFlag, writer);
		}
		List<int> availableSingleStoryModes = instance.availableSingleStoryModes;
		if (availableSingleStoryModes != null)
		{
			foreach (int current in availableSingleStoryModes)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(current, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.MoveItemtileRequest Read(sylefen.MoveItemtileRequest instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.MoveItemtileRequest();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
				{
					List<float> list = instance.position;
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
							list.Add(reader.ReadSingle());
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, reader))
							list.Add(reader.ReadSingle());
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 2:
				{
					List<float> list = instance.direction;
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
							list.Add(reader.ReadSingle());
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, reader))
							list.Add(reader.ReadSingle());
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.MoveItemtileRequest();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TChannel instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TChannel))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TChannel), ((object)instance).GetType());
		int type = instance.type;
		if (type != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		}
		string name = instance.name;
		if (name != null && name != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		int serverID = instance.serverID;
		if (serverID != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(serverID, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TChannel Read(sylefen.TChannel instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TChannel();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
					instance.type = reader.ReadInt32();
					continue;
				case 2:
				{
					string value = reader.ReadString();
					if (value != null)
						instance.name = value;
					continue;
				}
				case 3:
					instance.serverID = reader.ReadInt32();
					continue;
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TChannel();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TClan instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TClan))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TClan), ((object)instance).GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TClan Read(sylefen.TClan instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TClan();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TClan();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TCloset instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TCloset))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TCloset), ((object)instance).GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TCloset Read(sylefen.TCloset instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TCloset();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TCloset();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TCubeSave instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TCubeSave))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TCubeSave), ((object)instance).GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TCubeSave Read(sylefen.TCubeSave instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TCubeSave();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TCubeSave();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TEmblem instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TEmblem))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TEmblem), ((object)instance).GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TEmblem Read(sylefen.TEmblem instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TEmblem();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TEmblem();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TEventItem instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TEventItem))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TEventItem), ((object)instance).GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TEventItem Read(sylefen.TEventItem instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TEventItem();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TEventItem();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TItem instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TItem))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TItem), ((object)instance).GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TItem Read(sylefen.TItem instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TItem();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TItem();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TKeyValue instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TKeyValue))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TKeyValue), ((object)instance).GetType());
		string key = instance.key;
		if (key != null && key != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(key, writer);
		}
		string value_ = instance.value;
		if (value_ != null && value_ != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(value_, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TKeyValue Read(sylefen.TKeyValue instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TKeyValue();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
				{
					string value = reader.ReadString();
					if (value != null)
						instance.key = value;
					continue;
				}
				case 2:
				{
					string value = reader.ReadString();
					if (value != null)
						instance.value = value;
					continue;
				}
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TKeyValue();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TMode instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TMode))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TMode), ((object)instance).GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TMode Read(sylefen.TMode instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TMode();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TMode();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TNotice instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TNotice))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TNotice), ((object)instance).GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TNotice Read(sylefen.TNotice instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TNotice();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TNotice();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TNoticeAD instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TNoticeAD))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TNoticeAD), ((object)instance).GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TNoticeAD Read(sylefen.TNoticeAD instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TNoticeAD();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TNoticeAD();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TNoticeEvent instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TNoticeEvent))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TNoticeEvent), ((object)instance).GetType());
		string id = instance.id;
		if (id != null && id != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(id, writer);
		}
		string linkURL = instance.linkURL;
		if (linkURL != null && linkURL != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(linkURL, writer);
		}
		string imageURL = instance.imageURL;
		if (imageURL != null && imageURL != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(imageURL, writer);
		}
		string buttonLabel = instance.buttonLabel;
		if (buttonLabel != null && buttonLabel != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(buttonLabel, writer);
		}
		string packageID = instance.packageID;
		if (packageID != null && packageID != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(packageID, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TNoticeEvent Read(sylefen.TNoticeEvent instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TNoticeEvent();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
				{
					string value = reader.ReadString();
					if (value != null)
						instance.id = value;
					continue;
				}
				case 2:
				{
					string value = reader.ReadString();
					if (value != null)
						instance.linkURL = value;
					continue;
				}
				case 3:
				{
					string value = reader.ReadString();
					if (value != null)
						instance.imageURL = value;
					continue;
				}
				case 4:
				{
					string value = reader.ReadString();
					if (value != null)
						instance.buttonLabel = value;
					continue;
				}
				case 5:
				{
					string value = reader.ReadString();
					if (value != null)
						instance.packageID = value;
					continue;
				}
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TNoticeEvent();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TPet instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TPet))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPet), ((object)instance).GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TPet Read(sylefen.TPet instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPet();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPet();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TPlayer instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TPlayer))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayer), ((object)instance).GetType());
		long id = instance.id;
		if (id != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(id, writer);
		}
		sylefen.TPlayerPublic public_ = instance.@public;
		if (public_ != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)public_, writer);
			Write(public_, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		sylefen.TPlayerPrivate private_ = instance.@private;
		if (private_ != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)private_, writer);
			Write(private_, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		sylefen.TPlayerGame game = instance.game;
		if (game != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)game, writer);
			Write(game, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		sylefen.TPlayerGameResult gameResult = instance.gameResult;
		if (gameResult != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)gameResult, writer);
			Write(gameResult, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		sylefen.TPlayerDetailInfo detailInfo = instance.detailInfo;
		if (detailInfo != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)detailInfo, writer);
			Write(detailInfo, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		sylefen.TPlayerClan clan = instance.clan;
		if (clan != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)clan, writer);
			Write(clan, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		sylefen.TPlayerFriend friend = instance.friend;
		if (friend != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)friend, writer);
			Write(friend, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		sylefen.TPlayerRPG rpg = instance.rpg;
		if (rpg != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)rpg, writer);
			Write(rpg, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TPlayer Read(sylefen.TPlayer instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayer();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
					instance.id = reader.ReadInt64();
					continue;
				case 2:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					sylefen.TPlayerPublic value = Read(instance.@public, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null)
						instance.@public = value;
					continue;
				}
				case 3:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					sylefen.TPlayerPrivate value = Read(instance.@private, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null)
						instance.@private = value;
					continue;
				}
				case 4:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					sylefen.TPlayerGame value = Read(instance.game, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null)
						instance.game = value;
					continue;
				}
				case 5:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					sylefen.TPlayerGameResult value = Read(instance.gameResult, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null)
						instance.gameResult = value;
					continue;
				}
				case 6:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					sylefen.TPlayerDetailInfo value = Read(instance.detailInfo, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null)
						instance.detailInfo = value;
					continue;
				}
				case 7:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					sylefen.TPlayerClan value = Read(instance.clan, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null)
						instance.clan = value;
					continue;
				}
				case 8:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					sylefen.TPlayerFriend value = Read(instance.friend, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null)
						instance.friend = value;
					continue;
				}
				case 9:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					sylefen.TPlayerRPG value = Read(instance.rpg, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null)
						instance.rpg = value;
					continue;
				}
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayer();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TPlayerClan instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TPlayerClan))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayerClan), ((object)instance).GetType());
		int depositGameMoney = instance.depositGameMoney;
		if (depositGameMoney != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(depositGameMoney, writer);
		}
		int role = instance.role;
		if (role != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(role, writer);
		}
		int depositScore = instance.depositScore;
		if (depositScore != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(depositScore, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TPlayerClan Read(sylefen.TPlayerClan instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayerClan();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
					instance.depositGameMoney = reader.ReadInt32();
					continue;
				case 2:
					instance.role = reader.ReadInt32();
					continue;
				case 3:
					instance.depositScore = reader.ReadInt32();
					continue;
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayerClan();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TPlayerDetailInfo instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TPlayerDetailInfo))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayerDetailInfo), ((object)instance).GetType());
		int oniKill = instance.oniKill;
		if (oniKill != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(oniKill, writer);
		}
		int humanKill = instance.humanKill;
		if (humanKill != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(humanKill, writer);
		}
		int survival = instance.survival;
		if (survival != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(survival, writer);
		}
		int rank = instance.rank;
		if (rank != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
		}
		int ladderRank = instance.ladderRank;
		if (ladderRank != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(ladderRank, writer);
		}
		string comment = instance.comment;
		if (comment != null && comment != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(comment, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TPlayerDetailInfo Read(sylefen.TPlayerDetailInfo instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayerDetailInfo();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
					instance.oniKill = reader.ReadInt32();
					continue;
				case 2:
					instance.humanKill = reader.ReadInt32();
					continue;
				case 3:
					instance.survival = reader.ReadInt32();
					continue;
				case 4:
					instance.rank = reader.ReadInt32();
					continue;
				case 5:
					instance.ladderRank = reader.ReadInt32();
					continue;
				case 6:
				{
					string value = reader.ReadString();
					if (value != null)
						instance.comment = value;
					continue;
				}
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayerDetailInfo();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TPlayerFriend instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TPlayerFriend))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayerFriend), ((object)instance).GetType());
		bool biFriend = instance.biFriend;
		if (biFriend)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(biFriend, writer);
		}
		string coupleName = instance.coupleName;
		if (coupleName != null && coupleName != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(coupleName, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TPlayerFriend Read(sylefen.TPlayerFriend instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayerFriend();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
					instance.biFriend = reader.ReadBoolean();
					continue;
				case 2:
				{
					string value = reader.ReadString();
					if (value != null)
						instance.coupleName = value;
					continue;
				}
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayerFriend();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TPlayerGame instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TPlayerGame))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayerGame), ((object)instance).GetType());
		int team = instance.team;
		if (team != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(team, writer);
		}
		bool dead = instance.dead;
		if (dead)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(dead, writer);
		}
		int oniKill = instance.oniKill;
		if (oniKill != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(oniKill, writer);
		}
		int humanKill = instance.humanKill;
		if (humanKill != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(humanKill, writer);
		}
		int survival = instance.survival;
		if (survival != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(survival, writer);
		}
		int ping = instance.ping;
		if (ping != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(ping, writer);
		}
		int role = instance.role;
		if (role != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(role, writer);
		}
		int deathCount = instance.deathCount;
		if (deathCount != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(deathCount, writer);
		}
		int score = instance.score;
		if (score != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(score, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TPlayerGame Read(sylefen.TPlayerGame instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayerGame();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
					instance.team = reader.ReadInt32();
					continue;
				case 2:
					instance.dead = reader.ReadBoolean();
					continue;
				case 3:
					instance.oniKill = reader.ReadInt32();
					continue;
				case 4:
					instance.humanKill = reader.ReadInt32();
					continue;
				case 5:
					instance.survival = reader.ReadInt32();
					continue;
				case 6:
					instance.ping = reader.ReadInt32();
					continue;
				case 7:
					instance.role = reader.ReadInt32();
					continue;
				case 8:
					instance.deathCount = reader.ReadInt32();
					continue;
				case 9:
					instance.score = reader.ReadInt32();
					continue;
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayerGame();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TPlayerGameResult instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TPlayerGameResult))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayerGameResult), ((object)instance).GetType());
		int exp = instance.exp;
		if (exp != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
		}
		int gold = instance.gold;
		if (gold != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(gold, writer);
		}
		int rank = instance.rank;
		if (rank != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
		}
		int ladderScore = instance.ladderScore;
		if (ladderScore != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(ladderScore, writer);
		}
		float boostExpRatio = instance.boostExpRatio;
		if (boostExpRatio != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(boostExpRatio, writer);
		}
		float boostGoldRatio = instance.boostGoldRatio;
		if (boostGoldRatio != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(boostGoldRatio, writer);
		}
		int expBonusLevel = instance.expBonusLevel;
		if (expBonusLevel != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(expBonusLevel, writer);
		}
		int bonusGold = instance.bonusGold;
		if (bonusGold != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(bonusGold, writer);
		}
		sylefen.TUnit unit = instance.unit;
		if (unit != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)unit, writer);
			Write(unit, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TPlayerGameResult Read(sylefen.TPlayerGameResult instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayerGameResult();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
					instance.exp = reader.ReadInt32();
					continue;
				case 2:
					instance.gold = reader.ReadInt32();
					continue;
				case 3:
					instance.rank = reader.ReadInt32();
					continue;
				case 4:
					instance.ladderScore = reader.ReadInt32();
					continue;
				case 5:
					instance.boostExpRatio = reader.ReadSingle();
					continue;
				case 6:
					instance.boostGoldRatio = reader.ReadSingle();
					continue;
				case 7:
					instance.expBonusLevel = reader.ReadInt32();
					continue;
				case 8:
					instance.bonusGold = reader.ReadInt32();
					continue;
				case 9:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					sylefen.TUnit value = Read(instance.unit, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null)
						instance.unit = value;
					continue;
				}
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayerGameResult();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TPlayerPrivate instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TPlayerPrivate))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayerPrivate), ((object)instance).GetType());
		int gameMoney = instance.gameMoney;
		if (gameMoney != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(gameMoney, writer);
		}
		int cashMoney = instance.cashMoney;
		if (cashMoney != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(cashMoney, writer);
		}
		int exp = instance.exp;
		if (exp != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
		}
		int oniKill = instance.oniKill;
		if (oniKill != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(oniKill, writer);
		}
		int humanKill = instance.humanKill;
		if (humanKill != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(humanKill, writer);
		}
		int rank = instance.rank;
		if (rank != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
		}
		int baseEXP = instance.baseEXP;
		if (baseEXP != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(baseEXP, writer);
		}
		int maxEXP = instance.maxEXP;
		if (maxEXP != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(maxEXP, writer);
		}
		int survival = instance.survival;
		if (survival != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(survival, writer);
		}
		int oniAvatarID = instance.oniAvatarID;
		if (oniAvatarID != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(oniAvatarID, writer);
		}
		int humanAvatarID = instance.humanAvatarID;
		if (humanAvatarID != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(humanAvatarID, writer);
		}
		long oniAvatarEndAt = instance.oniAvatarEndAt;
		if (oniAvatarEndAt != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(oniAvatarEndAt, writer);
		}
		long humanAvatarEndAt = instance.humanAvatarEndAt;
		if (humanAvatarEndAt != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(humanAvatarEndAt, writer);
		}
		int ladderScore = instance.ladderScore;
		if (ladderScore != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(ladderScore, writer);
		}
		int ladderRank = instance.ladderRank;
		if (ladderRank != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(ladderRank, writer);
		}
		List<sylefen.TItem> items = instance.items;
		if (items != null)
		{
			foreach (sylefen.TItem current in items)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		int expBonusLevel = instance.expBonusLevel;
		if (expBonusLevel != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(expBonusLevel, writer);
		}
		int mineralBonusLevel = instance.mineralBonusLevel;
		if (mineralBonusLevel != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(mineralBonusLevel, writer);
		}
		int criticalBonusLevel = instance.criticalBonusLevel;
		if (criticalBonusLevel != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(criticalBonusLevel, writer);
		}
		int arrowAvatarID = instance.arrowAvatarID;
		if (arrowAvatarID != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(arrowAvatarID, writer);
		}
		int oldLadderScore = instance.oldLadderScore;
		if (oldLadderScore != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(oldLadderScore, writer);
		}
		int oldLadderRank = instance.oldLadderRank;
		if (oldLadderRank != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(oldLadderRank, writer);
		}
		int cumuLadderScore = instance.cumuLadderScore;
		if (cumuLadderScore != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(cumuLadderScore, writer);
		}
		int oldLadderMarkID = instance.oldLadderMarkID;
		if (oldLadderMarkID != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(oldLadderMarkID, writer);
		}
		List<int> avatarIDs = instance.avatarIDs;
		if (avatarIDs != null)
		{
			foreach (int current in avatarIDs)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(current, writer);
			}
		}
		List<long> avatarEndAts = instance.avatarEndAts;
		if (avatarEndAts != null)
		{
			foreach (long current in avatarEndAts)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(current, writer);
			}
		}
		List<sylefen.TEmblem> emblems = instance.emblems;
		if (emblems != null)
		{
			foreach (sylefen.TEmblem current in emblems)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		sylefen.TEmblem currentEmblem = instance.currentEmblem;
		if (currentEmblem != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)currentEmblem, writer);
			Write(currentEmblem, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		int chatMacroSlotLevel = instance.chatMacroSlotLevel;
		if (chatMacroSlotLevel != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(chatMacroSlotLevel, writer);
		}
		int weekLadderScore = instance.weekLadderScore;
		if (weekLadderScore != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(weekLadderScore, writer);
		}
		int weekLadderRank = instance.weekLadderRank;
		if (weekLadderRank != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(weekLadderRank, writer);
		}
		string bestFriendName = instance.bestFriendName;
		if (bestFriendName != null && bestFriendName != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(bestFriendName, writer);
		}
		int bestFriendPresent = instance.bestFriendPresent;
		if (bestFriendPresent != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(bestFriendPresent, writer);
		}
		int bestFriendPlayTime = instance.bestFriendPlayTime;
		if (bestFriendPlayTime != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(bestFriendPlayTime, writer);
		}
		List<sylefen.TPet> pets = instance.pets;
		if (pets != null)
		{
			foreach (sylefen.TPet current in pets)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<sylefen.TEventItem> eventItems = instance.eventItems;
		if (eventItems != null)
		{
			foreach (sylefen.TEventItem current in eventItems)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		int customRoomSlotCount = instance.customRoomSlotCount;
		if (customRoomSlotCount != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(customRoomSlotCount, writer);
		}
		int customRoomSize = instance.customRoomSize;
		if (customRoomSize != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(customRoomSize, writer);
		}
		int closetSlotLevel = instance.closetSlotLevel;
		if (closetSlotLevel != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(closetSlotLevel, writer);
		}
		List<sylefen.TCloset> closets = instance.closets;
		if (closets != null)
		{
			foreach (sylefen.TCloset current in closets)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<sylefen.TRide> rides = instance.rides;
		if (rides != null)
		{
			foreach (sylefen.TRide current in rides)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		int eventValue = instance.eventValue;
		if (eventValue != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(eventValue, writer);
		}
		int mileage = instance.mileage;
		if (mileage != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(mileage, writer);
		}
		int eventMileage = instance.eventMileage;
		if (eventMileage != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(eventMileage, writer);
		}
		int nameTagMileage = instance.nameTagMileage;
		if (nameTagMileage != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(nameTagMileage, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TPlayerPrivate Read(sylefen.TPlayerPrivate instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayerPrivate();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
					instance.gameMoney = reader.ReadInt32();
					continue;
				case 2:
					instance.cashMoney = reader.ReadInt32();
					continue;
				case 3:
					instance.exp = reader.ReadInt32();
					continue;
				case 4:
					instance.oniKill = reader.ReadInt32();
					continue;
				case 5:
					instance.humanKill = reader.ReadInt32();
					continue;
				case 6:
					instance.rank = reader.ReadInt32();
					continue;
				case 7:
					instance.baseEXP = reader.ReadInt32();
					continue;
				case 8:
					instance.maxEXP = reader.ReadInt32();
					continue;
				case 9:
					instance.survival = reader.ReadInt32();
					continue;
				case 10:
					instance.oniAvatarID = reader.ReadInt32();
					continue;
				case 11:
					instance.humanAvatarID = reader.ReadInt32();
					continue;
				case 12:
					instance.oniAvatarEndAt = reader.ReadInt64();
					continue;
				case 13:
					instance.humanAvatarEndAt = reader.ReadInt64();
					continue;
				case 14:
					instance.ladderScore = reader.ReadInt32();
					continue;
				case 15:
					instance.ladderRank = reader.ReadInt32();
					continue;
				case 16:
				{
					List<sylefen.TItem> list = instance.items;
					int fieldNumber = reader.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						list.Add(Read((sylefen.TItem)null, reader));
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 17:
					instance.expBonusLevel = reader.ReadInt32();
					continue;
				case 18:
					instance.mineralBonusLevel = reader.ReadInt32();
					continue;
				case 19:
					instance.criticalBonusLevel = reader.ReadInt32();
					continue;
				case 20:
					instance.arrowAvatarID = reader.ReadInt32();
					continue;
				case 21:
					instance.oldLadderScore = reader.ReadInt32();
					continue;
				case 22:
					instance.oldLadderRank = reader.ReadInt32();
					continue;
				case 23:
					instance.cumuLadderScore = reader.ReadInt32();
					continue;
				case 24:
					instance.oldLadderMarkID = reader.ReadInt32();
					continue;
				case 25:
				{
					List<int> list = instance.avatarIDs;
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
							list.Add(reader.ReadInt32());
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
							list.Add(reader.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 26:
				{
					List<long> list = instance.avatarEndAts;
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
							list.Add(reader.ReadInt64());
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
							list.Add(reader.ReadInt64());
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 27:
				{
					List<sylefen.TEmblem> list = instance.emblems;
					int fieldNumber = reader.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						list.Add(Read((sylefen.TEmblem)null, reader));
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 28:
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					sylefen.TEmblem value = Read(instance.currentEmblem, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null)
						instance.currentEmblem = value;
					continue;
				}
				case 29:
					instance.chatMacroSlotLevel = reader.ReadInt32();
					continue;
				case 30:
					instance.weekLadderScore = reader.ReadInt32();
					continue;
				case 31:
					instance.weekLadderRank = reader.ReadInt32();
					continue;
				case 32:
				{
					string value = reader.ReadString();
					if (value != null)
						instance.bestFriendName = value;
					continue;
				}
				case 33:
					instance.bestFriendPresent = reader.ReadInt32();
					continue;
				case 34:
					instance.bestFriendPlayTime = reader.ReadInt32();
					continue;
				case 35:
				{
					List<sylefen.TPet> list = instance.pets;
					int fieldNumber = reader.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						list.Add(Read((sylefen.TPet)null, reader));
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 36:
				{
					List<sylefen.TEventItem> list = instance.eventItems;
					int fieldNumber = reader.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						list.Add(Read((sylefen.TEventItem)null, reader));
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 37:
					instance.customRoomSlotCount = reader.ReadInt32();
					continue;
				case 38:
					instance.customRoomSize = reader.ReadInt32();
					continue;
				case 39:
					instance.closetSlotLevel = reader.ReadInt32();
					continue;
				case 40:
				{
					List<sylefen.TCloset> list = instance.closets;
					int fieldNumber = reader.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						list.Add(Read((sylefen.TCloset)null, reader));
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 41:
				{
					List<sylefen.TRide> list = instance.rides;
					int fieldNumber = reader.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						list.Add(Read((sylefen.TRide)null, reader));
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 42:
					instance.eventValue = reader.ReadInt32();
					continue;
				case 43:
					instance.mileage = reader.ReadInt32();
					continue;
				case 44:
					instance.eventMileage = reader.ReadInt32();
					continue;
				case 45:
					instance.nameTagMileage = reader.ReadInt32();
					continue;
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayerPrivate();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TPlayerPublic instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TPlayerPublic))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayerPublic), ((object)instance).GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TPlayerPublic Read(sylefen.TPlayerPublic instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayerPublic();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayerPublic();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TPlayerRPG instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TPlayerRPG))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayerRPG), ((object)instance).GetType());
		int level = instance.level;
		if (level != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(level, writer);
		}
		int exp = instance.exp;
		if (exp != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
		}
		int weaponLevel = instance.weaponLevel;
		if (weaponLevel != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(weaponLevel, writer);
		}
		int baseExp = instance.baseExp;
		if (baseExp != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(baseExp, writer);
		}
		int maxExp = instance.maxExp;
		if (maxExp != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(maxExp, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TPlayerRPG Read(sylefen.TPlayerRPG instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayerRPG();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
					instance.level = reader.ReadInt32();
					continue;
				case 2:
					instance.exp = reader.ReadInt32();
					continue;
				case 3:
					instance.weaponLevel = reader.ReadInt32();
					continue;
				case 4:
					instance.baseExp = reader.ReadInt32();
					continue;
				case 5:
					instance.maxExp = reader.ReadInt32();
					continue;
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayerRPG();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TRide instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TRide))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TRide), ((object)instance).GetType());
		int unitID = instance.unitID;
		if (unitID != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(unitID, writer);
		}
		int state = instance.state;
		if (state != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(state, writer);
		}
		long masterID = instance.masterID;
		if (masterID != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(masterID, writer);
		}
		List<long> partners = instance.partners;
		if (partners != null)
		{
			foreach (long current in partners)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(current, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TRide Read(sylefen.TRide instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TRide();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
					instance.unitID = reader.ReadInt32();
					continue;
				case 2:
					instance.state = reader.ReadInt32();
					continue;
				case 3:
					instance.masterID = reader.ReadInt64();
					continue;
				case 4:
				{
					List<long> list = instance.partners;
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
							list.Add(reader.ReadInt64());
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
							list.Add(reader.ReadInt64());
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TRide();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TRotation instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TRotation))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TRotation), ((object)instance).GetType());
		int dataID = instance.dataID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(dataID, writer);
		int rotationType = instance.rotationType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(rotationType, writer);
		int sort = instance.sort;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(sort, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TRotation Read(sylefen.TRotation instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TRotation();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
					instance.dataID = reader.ReadInt32();
					continue;
				case 2:
					instance.rotationType = reader.ReadInt32();
					continue;
				case 3:
					instance.sort = reader.ReadInt32();
					continue;
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TRotation();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TSetItem instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TSetItem))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TSetItem), ((object)instance).GetType());
		int setID = instance.setID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(setID, writer);
		string setName = instance.setName;
		if (setName != null && setName != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(setName, writer);
		}
		List<int> itemIDs = instance.itemIDs;
		if (itemIDs != null)
		{
			foreach (int current in itemIDs)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(current, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TSetItem Read(sylefen.TSetItem instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TSetItem();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
					instance.setID = reader.ReadInt32();
					continue;
				case 2:
				{
					string value = reader.ReadString();
					if (value != null)
						instance.setName = value;
					continue;
				}
				case 3:
				{
					List<int> list = instance.itemIDs;
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
							list.Add(reader.ReadInt32());
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
							list.Add(reader.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TSetItem();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static sylefen.TUnitBase Read(sylefen.TUnitBase instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TUnitBase();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
					instance.dataID = reader.ReadInt32();
					continue;
				case 2:
					instance.head = reader.ReadInt32();
					continue;
				case 3:
					instance.left = reader.ReadInt32();
					continue;
				case 4:
					instance.right = reader.ReadInt32();
					continue;
				case 5:
					instance.shoes = reader.ReadInt32();
					continue;
				case 6:
					instance.dress = reader.ReadInt32();
					continue;
				case 7:
					instance.wing = reader.ReadInt32();
					continue;
				case 8:
					instance.chatBalloon = reader.ReadInt32();
					continue;
				case 9:
					instance.aura = reader.ReadInt32();
					continue;
				case 10:
					instance.nameTag = reader.ReadInt32();
					continue;
				case 11:
					instance.ring = reader.ReadInt32();
					continue;
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TUnitBase();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TUnitMovePoint instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TUnitMovePoint))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TUnitMovePoint), ((object)instance).GetType());
		string point = instance.point;
		if (point != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(point, writer);
		}
		string arriveAction = instance.arriveAction;
		if (arriveAction != null && arriveAction != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(arriveAction, writer);
		}
		string arriveSound = instance.arriveSound;
		if (arriveSound != null && arriveSound != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(arriveSound, writer);
		}
		float arriveDelay = instance.arriveDelay;
		if (arriveDelay != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(arriveDelay, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TUnitMovePoint Read(sylefen.TUnitMovePoint instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TUnitMovePoint();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
				{
					string value = reader.ReadString();
					if (value != null)
						instance.point = value;
					continue;
				}
				case 2:
				{
					string value = reader.ReadString();
					if (value != null)
						instance.arriveAction = value;
					continue;
				}
				case 3:
				{
					string value = reader.ReadString();
					if (value != null)
						instance.arriveSound = value;
					continue;
				}
				case 4:
					instance.arriveDelay = reader.ReadSingle();
					continue;
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TUnitMovePoint();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TUnitPrivate instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TUnitPrivate))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TUnitPrivate), ((object)instance).GetType());
		int skillPoint = instance.skillPoint;
		if (skillPoint != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(skillPoint, writer);
		}
		int statAtt = instance.statAtt;
		if (statAtt != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(statAtt, writer);
		}
		int statDex = instance.statDex;
		if (statDex != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(statDex, writer);
		}
		int statInt = instance.statInt;
		if (statInt != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(statInt, writer);
		}
		int statVit = instance.statVit;
		if (statVit != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(statVit, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TUnitPrivate Read(sylefen.TUnitPrivate instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TUnitPrivate();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
					instance.skillPoint = reader.ReadInt32();
					continue;
				case 2:
					instance.statAtt = reader.ReadInt32();
					continue;
				case 3:
					instance.statDex = reader.ReadInt32();
					continue;
				case 4:
					instance.statInt = reader.ReadInt32();
					continue;
				case 5:
					instance.statVit = reader.ReadInt32();
					continue;
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TUnitPrivate();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}

	private static void Write(sylefen.TUnitSettings instance, ProtoBuf.ProtoWriter writer) {
		if (((object)instance).GetType() != typeof(sylefen.TUnitSettings))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TUnitSettings), ((object)instance).GetType());
		List<int> quickSkillIDs = instance.quickSkillIDs;
		if (quickSkillIDs != null)
		{
			foreach (int current in quickSkillIDs)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(current, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
	}

	private static sylefen.TUnitSettings Read(sylefen.TUnitSettings instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TUnitSettings();
				ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
			}
			switch (fieldHeader)
			{
				case 1:
				{
					List<int> list = instance.quickSkillIDs;
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
							list.Add(reader.ReadInt32());
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
							list.Add(reader.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
			}
			reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TUnitSettings();
			ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
		}
		return instance;
	}
}
