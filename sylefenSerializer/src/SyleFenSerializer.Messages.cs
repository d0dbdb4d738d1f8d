/*
 * Holds the protobuf-net read and write routines for a broad set of request, result and
 * notification messages and for the T-prefixed records nested inside them. Writers emit fields in
 * ascending field-number order and leave out zero, false, null and empty-string values, except
 * where a field is written unconditionally. They write every repeated field unpacked, with one
 * header per element. For repeated numeric fields, readers accept both the unpacked and the packed
 * encoding. A repeated occurrence of a singular nested message is read into the existing object,
 * while each entry of a repeated message list becomes a new object. Unrecognised fields are kept
 * as extension data so they can be written out again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class SyleFenSerializer : TypeModel
{
	/// <summary>
	/// Writes at most one known field: clanID, as an Int64 varint under header 0x08. When clanID is
	/// 0 it is left out, and the encoding cannot be told apart from a message that never set
	/// clanID.
	/// </summary>
	private static void Write(sylefen.AcceptClanInvite instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.AcceptClanInvite))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.AcceptClanInvite), instance.GetType());
		}
		if (instance.clanID != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(instance.clanID, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// The switch has a single case. Field 1 fills clanID, and every other number leaves the switch
	/// and goes to AppendExtensionData. ReadInt64 is needed because values such as 5,000,000,000 do
	/// not fit in 32 bits.
	/// </summary>
	private static sylefen.AcceptClanInvite Read(sylefen.AcceptClanInvite instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.AcceptClanInvite();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.clanID = source.ReadInt64();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.AcceptClanInvite();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes type, text, param1 and param2 as fields 1–4. text is skipped for both null and "", so
	/// a reader cannot tell an empty text from a missing one. Both params are 64-bit and are
	/// dropped at 0L.
	/// </summary>
	private static void Write(sylefen.Alert instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.Alert))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.Alert), instance.GetType());
		}
		if (instance.type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.type, dest);
		}
		if (instance.text != null && instance.text != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.text, dest);
		}
		if (instance.param1 != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64(instance.param1, dest);
		}
		if (instance.param2 != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt64(instance.param2, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Fields may arrive in any order and may repeat. For a repeated scalar the last value wins,
	/// because each case overwrites the member.
	/// </summary>
	private static sylefen.Alert Read(sylefen.Alert instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.Alert();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.type = source.ReadInt32();
					continue;
				case 2:
					instance.text = source.ReadString();
					continue;
				case 3:
					instance.param1 = source.ReadInt64();
					continue;
				case 4:
					instance.param2 = source.ReadInt64();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.Alert();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// answerButton (field 1) is written before askID (field 2), and both are skipped at zero.
	/// Answering button 0 of question 0 therefore produces no bytes for known fields.
	/// </summary>
	private static void Write(sylefen.AnswerQuestion instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.AnswerQuestion))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.AnswerQuestion), instance.GetType());
		}
		if (instance.answerButton != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.answerButton, dest);
		}
		if (instance.askID != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.askID, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the writer. A field missing from the payload leaves the matching member at the value
	/// the object already had.
	/// </summary>
	private static sylefen.AnswerQuestion Read(sylefen.AnswerQuestion instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.AnswerQuestion();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.answerButton = source.ReadInt32();
					continue;
				case 2:
					instance.askID = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.AnswerQuestion();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// answers is the only repeated field. Each string gets its own field-2 header in list order,
	/// and empty strings inside the list are still written, unlike message, which is skipped when
	/// empty. For answers ["Yes", "No"] the bytes are 0x12 0x03 'Y' 'e' 's' 0x12 0x02 'N' 'o'.
	/// </summary>
	private static void Write(sylefen.AskQuestion instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.AskQuestion))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.AskQuestion), instance.GetType());
		}
		if (instance.answerType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.answerType, dest);
		}
		// answers must not be null for this foreach. An empty list sends nothing for field 2.
		foreach (string value in instance.answers)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(value, dest);
		}
		if (instance.askID != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.askID, dest);
		}
		if (instance.message != null && instance.message != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(instance.message, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// answerType, askID and message are read as single values. answers collects every field-2
	/// string, in arrival order.
	/// </summary>
	private static sylefen.AskQuestion Read(sylefen.AskQuestion instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.AskQuestion();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.answerType = source.ReadInt32();
					continue;
				case 2:
				{
					// Saves the field number and keeps reading strings while the next header is
					// field 2 again, so a run of back-to-back answers is consumed in one pass. A
					// field-2 entry that comes later, after other fields, re-enters this case and
					// adds to the same list, which is never cleared.
					int field = source.FieldNumber;
					do
						instance.answers.Add(source.ReadString());
					while (source.TryReadFieldHeader(field));
					continue;
				}
				case 3:
					instance.askID = source.ReadInt32();
					continue;
				case 4:
					instance.message = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.AskQuestion();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Eight fields, each behind its own default test. dataID, param1, option and eventBuy are
	/// Int32 varints. param2, signedData and signature are strings, skipped when null or empty.
	/// onestore is written only when true. param1 is an int here while param2 is a string, so their
	/// wire types differ.
	/// </summary>
	private static void Write(sylefen.BuyItem instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.BuyItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.BuyItem), instance.GetType());
		}
		if (instance.dataID != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.dataID, dest);
		}
		if (instance.param1 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.param1, dest);
		}
		if (instance.param2 != null && instance.param2 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(instance.param2, dest);
		}
		if (instance.signedData != null && instance.signedData != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(instance.signedData, dest);
		}
		if (instance.signature != null && instance.signature != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(instance.signature, dest);
		}
		if (instance.option != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.option, dest);
		}
		if (instance.eventBuy != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.eventBuy, dest);
		}
		if (instance.onestore)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.onestore, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Each case assigns directly, so any field order decodes the same way. A field the writer
	/// skipped leaves its member untouched on a reused instance.
	/// </summary>
	private static sylefen.BuyItem Read(sylefen.BuyItem instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.BuyItem();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.dataID = source.ReadInt32();
					continue;
				case 2:
					instance.param1 = source.ReadInt32();
					continue;
				case 3:
					instance.param2 = source.ReadString();
					continue;
				case 4:
					instance.signedData = source.ReadString();
					continue;
				case 5:
					instance.signature = source.ReadString();
					continue;
				case 6:
					instance.option = source.ReadInt32();
					continue;
				case 7:
					instance.eventBuy = source.ReadInt32();
					continue;
				case 8:
					instance.onestore = source.ReadBoolean();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.BuyItem();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// player is nested as field 2 with a length prefix built by StartSubItem and EndSubItem, and
	/// it is skipped when null. The declared type of player selects the nested Write overload.
	/// </summary>
	private static void Write(sylefen.BuyItemResult instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.BuyItemResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.BuyItemResult), instance.GetType());
		}
		if (instance.status != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.status, dest);
		}
		if (instance.player != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.player, dest);
			Write(instance.player, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.message != null && instance.message != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(instance.message, dest);
		}
		if (instance.itemID != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.itemID, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// status and itemID are varints, message is a string, and player is a nested message.
	/// </summary>
	private static sylefen.BuyItemResult Read(sylefen.BuyItemResult instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.BuyItemResult();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.status = source.ReadInt32();
					continue;
				case 2:
				{
					// Passing the existing player means a second field-2 block goes to the same
					// object rather than replacing it. A new object is made only while player is
					// null.
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.player = Read(instance.player, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				case 3:
					instance.message = source.ReadString();
					continue;
				case 4:
					instance.itemID = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.BuyItemResult();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Two fields: t as an Int32 varint and reason as a string. Each is left out at its zero value,
	/// and nothing is nested.
	/// </summary>
	private static void Write(sylefen.C2SMailListReq instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.C2SMailListReq))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.C2SMailListReq), instance.GetType());
		}
		if (instance.t != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.t, dest);
		}
		if (instance.reason != null && instance.reason != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.reason, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Each TMail in mails becomes its own length-prefixed field-1 entry, in list order. An empty
	/// list leaves only extension data. Elements must be non-null, because the nested Write calls
	/// GetType on its argument.
	/// </summary>
	private static void Write(sylefen.MailListResult instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.MailListResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.MailListResult), instance.GetType());
		}
		foreach (sylefen.TMail value in instance.mails)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes the repeated mail list. Field 1 is the only number claimed, and everything else is
	/// kept as extension data.
	/// </summary>
	private static sylefen.MailListResult Read(sylefen.MailListResult instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.MailListResult();
				ProtoReader.NoteObject(instance, source);
			}
			if (fieldNumber == 1)
			{
				// Reads one mail, then keeps reading while the next header is also field 1. A run
				// of N consecutive mails is handled inside this do/while without going back to the
				// outer loop.
				int field = source.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// default(sylefen.TMail) is null, so the nested Read builds a new TMail for
					// every entry instead of merging entries together.
					instance.mails.Add(Read(default(sylefen.TMail), source));
					ProtoReader.EndSubItem(token, source);
				}
				while (source.TryReadFieldHeader(field));
				continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.MailListResult();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// isRead is the only known field and is written only when true. A read mail encodes as the two
	/// bytes 0x08 0x01, and an unread one writes no known field at all.
	/// </summary>
	private static void Write(sylefen.TMail instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TMail))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TMail), instance.GetType());
		}
		if (instance.isRead)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.isRead, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// An if takes the place of a switch. Field 1 is the only number claimed, its varint sets
	/// isRead, and anything else goes to extension data.
	/// </summary>
	private static sylefen.TMail Read(sylefen.TMail instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TMail();
				ProtoReader.NoteObject(instance, source);
			}
			if (fieldNumber == 1)
			{
				instance.isRead = source.ReadBoolean();
				continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TMail();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes status, then message. A zero status with an empty or null message writes no known
	/// fields.
	/// </summary>
	private static void Write(sylefen.ChatReportResult instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.ChatReportResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.ChatReportResult), instance.GetType());
		}
		if (instance.status != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.status, dest);
		}
		if (instance.message != null && instance.message != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.message, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the writer: field 1 is an Int32 status and field 2 a string message. Other numbers
	/// are kept raw.
	/// </summary>
	private static sylefen.ChatReportResult Read(sylefen.ChatReportResult instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.ChatReportResult();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.status = source.ReadInt32();
					continue;
				case 2:
					instance.message = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.ChatReportResult();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// All four fields are strings, written only when neither null nor empty, in the order userID,
	/// password, name, email (fields 1–4). Each value is UTF-8 with a varint length prefix, so
	/// "abc" under field 1 is 0x0A 0x03 0x61 0x62 0x63.
	/// </summary>
	private static void Write(sylefen.CreateAccount instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.CreateAccount))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.CreateAccount), instance.GetType());
		}
		if (instance.userID != null && instance.userID != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(instance.userID, dest);
		}
		if (instance.password != null && instance.password != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.password, dest);
		}
		if (instance.name != null && instance.name != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(instance.name, dest);
		}
		if (instance.email != null && instance.email != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(instance.email, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// A field sent with zero length is read as "". That differs from the absent case, where the
	/// member keeps its earlier value.
	/// </summary>
	private static sylefen.CreateAccount Read(sylefen.CreateAccount instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.CreateAccount();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.userID = source.ReadString();
					continue;
				case 2:
					instance.password = source.ReadString();
					continue;
				case 3:
					instance.name = source.ReadString();
					continue;
				case 4:
					instance.email = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.CreateAccount();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes status and message as fields 1 and 2, the same layout as the other status/message
	/// results in this class.
	/// </summary>
	private static void Write(sylefen.CreateAccountResult instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.CreateAccountResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.CreateAccountResult), instance.GetType());
		}
		if (instance.status != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.status, dest);
		}
		if (instance.message != null && instance.message != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.message, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads status and message. Because the layout matches the other two-field results, the bytes
	/// alone do not say which of those messages they are.
	/// </summary>
	private static sylefen.CreateAccountResult Read(sylefen.CreateAccountResult instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.CreateAccountResult();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.status = source.ReadInt32();
					continue;
				case 2:
					instance.message = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.CreateAccountResult();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes type, then the params list, one field-2 varint per element and never packed. params
	/// [3, 7] become 0x10 0x03 0x10 0x07.
	/// </summary>
	private static void Write(sylefen.CustomLobbyEvent instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.CustomLobbyEvent))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.CustomLobbyEvent), instance.GetType());
		}
		if (instance.type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.type, dest);
		}
		foreach (int value in instance.@params)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// type is a single varint. params can arrive in either repeated encoding and is added to, not
	/// replaced.
	/// </summary>
	private static sylefen.CustomLobbyEvent Read(sylefen.CustomLobbyEvent instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.CustomLobbyEvent();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.type = source.ReadInt32();
					continue;
				case 2:
				{
					// A numeric repeated field can arrive two ways. Any wire type other than
					// String means unpacked entries, one per header. String means one packed block
					// of varints. Packed [3, 7] arrives as 0x12 0x02 0x03 0x07 and gives the same
					// list as the unpacked form.
					if (source.WireType != WireType.String)
					{
						int field = source.FieldNumber;
						do
							instance.@params.Add(source.ReadInt32());
						while (source.TryReadFieldHeader(field));
					}
					else
					{
						// Inside the packed block, HasSubValue reports whether another Variant
						// value remains before the block's length runs out. EndSubItem then closes
						// the block before the outer loop goes on.
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
							instance.@params.Add(source.ReadInt32());
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.CustomLobbyEvent();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Only type, as field 1, skipped when zero. With type 0 and no extension data, the message
	/// encodes to zero bytes.
	/// </summary>
	private static void Write(sylefen.DrawingModeRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.DrawingModeRequest))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.DrawingModeRequest), instance.GetType());
		}
		if (instance.type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.type, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// One known field. An empty payload gives a new DrawingModeRequest without setting type.
	/// </summary>
	private static sylefen.DrawingModeRequest Read(sylefen.DrawingModeRequest instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.DrawingModeRequest();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.type = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.DrawingModeRequest();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Same field layout as CustomLobbyEvent: type as field 1 and unpacked params as field 2. Bytes
	/// written by one can be decoded by the other's Read.
	/// </summary>
	private static void Write(sylefen.FireCustomEvent instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.FireCustomEvent))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.FireCustomEvent), instance.GetType());
		}
		if (instance.type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.type, dest);
		}
		foreach (int value in instance.@params)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// params takes the same two encodings as in CustomLobbyEvent. The list is only appended to, so
	/// reading into an instance that already has params makes the list longer.
	/// </summary>
	private static sylefen.FireCustomEvent Read(sylefen.FireCustomEvent instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.FireCustomEvent();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.type = source.ReadInt32();
					continue;
				case 2:
				{
					if (source.WireType != WireType.String)
					{
						int field = source.FieldNumber;
						do
							instance.@params.Add(source.ReadInt32());
						while (source.TryReadFieldHeader(field));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
							instance.@params.Add(source.ReadInt32());
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.FireCustomEvent();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes status, hasSecret, roomID and message as fields 1–4. roomID is 64-bit, and hasSecret
	/// is written only when true.
	/// </summary>
	private static void Write(sylefen.FollowFriendResult instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.FollowFriendResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.FollowFriendResult), instance.GetType());
		}
		if (instance.status != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.status, dest);
		}
		if (instance.hasSecret)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.hasSecret, dest);
		}
		if (instance.roomID != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64(instance.roomID, dest);
		}
		if (instance.message != null && instance.message != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(instance.message, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Each case reads the wire type that the writer uses for that field number. Other numbers are
	/// kept as extension data.
	/// </summary>
	private static sylefen.FollowFriendResult Read(sylefen.FollowFriendResult instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.FollowFriendResult();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.status = source.ReadInt32();
					continue;
				case 2:
					instance.hasSecret = source.ReadBoolean();
					continue;
				case 3:
					instance.roomID = source.ReadInt64();
					continue;
				case 4:
					instance.message = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.FollowFriendResult();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// names and levels are two separate repeated fields. All names are written first, then all
	/// levels. Nothing here checks that the two lists have the same length or links their elements.
	/// </summary>
	private static void Write(sylefen.GetAllWhisperBlockResult instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.GetAllWhisperBlockResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.GetAllWhisperBlockResult), instance.GetType());
		}
		foreach (string value in instance.names)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(value, dest);
		}
		foreach (int value in instance.levels)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// names is string-only and accepted unpacked. levels takes unpacked varints or a packed block.
	/// Both lists keep growing if the same instance is read again.
	/// </summary>
	private static sylefen.GetAllWhisperBlockResult Read(sylefen.GetAllWhisperBlockResult instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.GetAllWhisperBlockResult();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
				{
					// Strings cannot be packed, so this case only gathers a run of consecutive
					// field-1 headers.
					int field = source.FieldNumber;
					do
						instance.names.Add(source.ReadString());
					while (source.TryReadFieldHeader(field));
					continue;
				}
				case 2:
				{
					// The String wire type on field 2 marks a packed block of Int32 values. Any
					// other wire type is read one value per header.
					if (source.WireType != WireType.String)
					{
						int field = source.FieldNumber;
						do
							instance.levels.Add(source.ReadInt32());
						while (source.TryReadFieldHeader(field));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
							instance.levels.Add(source.ReadInt32());
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.GetAllWhisperBlockResult();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Only emblemIDs, as unpacked field-1 varints. An empty list leaves the message with no known
	/// fields.
	/// </summary>
	private static void Write(sylefen.GetEmblemAlert instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.GetEmblemAlert))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.GetEmblemAlert), instance.GetType());
		}
		foreach (int value in instance.emblemIDs)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// emblemIDs accepts both the packed and the unpacked form and is appended to in arrival order.
	/// </summary>
	private static sylefen.GetEmblemAlert Read(sylefen.GetEmblemAlert instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.GetEmblemAlert();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
				{
					// The wire type of the current header decides the format: String means one
					// length-prefixed block holding many varints, and anything else means a single
					// varint under this header.
					if (source.WireType != WireType.String)
					{
						int field = source.FieldNumber;
						do
							instance.emblemIDs.Add(source.ReadInt32());
						while (source.TryReadFieldHeader(field));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
							instance.emblemIDs.Add(source.ReadInt32());
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.GetEmblemAlert();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes status, then each entry of friends as a separate TPlayer sub-message under field 2,
	/// in list order. Every entry must be non-null, because the nested Write begins with GetType.
	/// </summary>
	private static void Write(sylefen.GetFriendsResult instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.GetFriendsResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.GetFriendsResult), instance.GetType());
		}
		if (instance.status != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.status, dest);
		}
		foreach (sylefen.TPlayer value in instance.friends)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// status is a single varint. friends collects one new TPlayer per field-2 block.
	/// </summary>
	private static sylefen.GetFriendsResult Read(sylefen.GetFriendsResult instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.GetFriendsResult();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.status = source.ReadInt32();
					continue;
				case 2:
				{
					// Consecutive field-2 headers are consumed in this do/while. Each one is read
					// with a null starting object, so it becomes a new TPlayer added to friends.
					int field = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						instance.friends.Add(Read(default(sylefen.TPlayer), source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(field));
					continue;
				}
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.GetFriendsResult();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Compared with BuyItem, this drops param2 and eventBuy and adds targetID (64-bit), and the
	/// fields are numbered differently. signedData is field 3 here but field 4 in BuyItem, so the
	/// two encodings cannot stand in for each other.
	/// </summary>
	private static void Write(sylefen.GiftItem instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.GiftItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.GiftItem), instance.GetType());
		}
		if (instance.dataID != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.dataID, dest);
		}
		if (instance.param1 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.param1, dest);
		}
		if (instance.signedData != null && instance.signedData != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(instance.signedData, dest);
		}
		if (instance.signature != null && instance.signature != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(instance.signature, dest);
		}
		if (instance.option != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.option, dest);
		}
		if (instance.targetID != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt64(instance.targetID, dest);
		}
		if (instance.onestore)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.onestore, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Seven cases in the writer's numbering. targetID uses ReadInt64, because the writer emits it
	/// with WriteInt64.
	/// </summary>
	private static sylefen.GiftItem Read(sylefen.GiftItem instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.GiftItem();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.dataID = source.ReadInt32();
					continue;
				case 2:
					instance.param1 = source.ReadInt32();
					continue;
				case 3:
					instance.signedData = source.ReadString();
					continue;
				case 4:
					instance.signature = source.ReadString();
					continue;
				case 5:
					instance.option = source.ReadInt32();
					continue;
				case 6:
					instance.targetID = source.ReadInt64();
					continue;
				case 7:
					instance.onestore = source.ReadBoolean();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.GiftItem();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes status, itemID and message as fields 1–3. itemID is field 2 here, while BuyItemResult
	/// puts itemID at field 4.
	/// </summary>
	private static void Write(sylefen.GiftItemResult instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.GiftItemResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.GiftItemResult), instance.GetType());
		}
		if (instance.status != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.status, dest);
		}
		if (instance.itemID != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.itemID, dest);
		}
		if (instance.message != null && instance.message != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(instance.message, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes the three fields. Any field missing from the payload keeps its earlier value on a
	/// reused instance.
	/// </summary>
	private static sylefen.GiftItemResult Read(sylefen.GiftItemResult instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.GiftItemResult();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.status = source.ReadInt32();
					continue;
				case 2:
					instance.itemID = source.ReadInt32();
					continue;
				case 3:
					instance.message = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.GiftItemResult();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Carries a repeated targetLineIds (field 1) and a single targetLineId (field 2). Empty
	/// strings inside the list are written, while the single value is skipped when it is empty.
	/// </summary>
	private static void Write(sylefen.InviteLineFriend instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.InviteLineFriend))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.InviteLineFriend), instance.GetType());
		}
		foreach (string value in instance.targetLineIds)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(value, dest);
		}
		if (instance.targetLineId != null && instance.targetLineId != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.targetLineId, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// targetLineIds keeps growing across runs of field 1. targetLineId is overwritten by each
	/// field-2 header.
	/// </summary>
	private static sylefen.InviteLineFriend Read(sylefen.InviteLineFriend instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.InviteLineFriend();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
				{
					int field = source.FieldNumber;
					do
						instance.targetLineIds.Add(source.ReadString());
					while (source.TryReadFieldHeader(field));
					continue;
				}
				case 2:
					instance.targetLineId = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.InviteLineFriend();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes name and deviceID as strings under fields 1 and 2, each skipped when null or empty.
	/// </summary>
	private static void Write(sylefen.JoinEvent instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.JoinEvent))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.JoinEvent), instance.GetType());
		}
		if (instance.name != null && instance.name != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(instance.name, dest);
		}
		if (instance.deviceID != null && instance.deviceID != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.deviceID, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads name and deviceID. A zero-length string field comes back as "" rather than leaving the
	/// member unchanged.
	/// </summary>
	private static sylefen.JoinEvent Read(sylefen.JoinEvent instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.JoinEvent();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.name = source.ReadString();
					continue;
				case 2:
					instance.deviceID = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.JoinEvent();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// No declared fields. The output is only the extension data the instance carries, so an
	/// instance without any encodes as zero bytes.
	/// </summary>
	private static void Write(sylefen.LeaveRoom instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.LeaveRoom))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.LeaveRoom), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Every header goes straight to AppendExtensionData, so all incoming fields are kept raw. An
	/// empty payload still gives a new LeaveRoom.
	/// </summary>
	private static sylefen.LeaveRoom Read(sylefen.LeaveRoom instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.LeaveRoom();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.LeaveRoom();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Eight fields in number order. type and accountType are Int32 varints, isSuccess is written
	/// only when true, player is a nested message at field 3, and userName, message, id and newName
	/// are strings skipped when empty.
	/// </summary>
	private static void Write(sylefen.LineAccount instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.LineAccount))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.LineAccount), instance.GetType());
		}
		if (instance.type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.type, dest);
		}
		if (instance.isSuccess)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.isSuccess, dest);
		}
		if (instance.player != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.player, dest);
			Write(instance.player, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.userName != null && instance.userName != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(instance.userName, dest);
		}
		if (instance.message != null && instance.message != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(instance.message, dest);
		}
		if (instance.accountType != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.accountType, dest);
		}
		if (instance.id != null && instance.id != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(instance.id, dest);
		}
		if (instance.newName != null && instance.newName != "")
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			ProtoWriter.WriteString(instance.newName, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 3 is the only nested case. The other seven are read directly with the wire type the
	/// writer uses.
	/// </summary>
	private static sylefen.LineAccount Read(sylefen.LineAccount instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.LineAccount();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.type = source.ReadInt32();
					continue;
				case 2:
					instance.isSuccess = source.ReadBoolean();
					continue;
				case 3:
				{
					// An existing player object receives the nested fields, so a payload holding
					// two field-3 blocks leaves one combined object instead of two.
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.player = Read(instance.player, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				case 4:
					instance.userName = source.ReadString();
					continue;
				case 5:
					instance.message = source.ReadString();
					continue;
				case 6:
					instance.accountType = source.ReadInt32();
					continue;
				case 7:
					instance.id = source.ReadString();
					continue;
				case 8:
					instance.newName = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.LineAccount();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes up to 20 fields. userID and password are written whenever they are non-null, so an
	/// empty string still costs a header and a zero length (0x0A 0x00 for userID). clientVersion is
	/// written even at 0. The remaining fields use the usual skip-at-default test.
	/// </summary>
	private static void Write(sylefen.Login instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.Login))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.Login), instance.GetType());
		}
		if (instance.userID != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(instance.userID, dest);
		}
		if (instance.password != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.password, dest);
		}
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(instance.clientVersion, dest);
		if (instance.deviceID != null && instance.deviceID != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(instance.deviceID, dest);
		}
		// Each string in cheats becomes its own field-5 entry. An empty list sends nothing, and a
		// null list would make the foreach throw.
		foreach (string value in instance.cheats)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(value, dest);
		}
		if (instance.clientOS != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.clientOS, dest);
		}
		if (instance.loginByInvite)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.loginByInvite, dest);
		}
		if (instance.xigncodeCookie != null && instance.xigncodeCookie != "")
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			ProtoWriter.WriteString(instance.xigncodeCookie, dest);
		}
		if (instance.registerLadderID)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.registerLadderID, dest);
		}
		if (instance.accountType != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.accountType, dest);
		}
		if (instance.patchVersion != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.patchVersion, dest);
		}
		// options is nested with a length prefix as field 12. The header byte is (12 << 3) | 2 =
		// 98, that is 0x62.
		if (instance.options != null)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.options, dest);
			Write(instance.options, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.email != null && instance.email != "")
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
			ProtoWriter.WriteString(instance.email, dest);
		}
		if (instance.loginServerStep != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.loginServerStep, dest);
		}
		if (instance.loginServerID != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.loginServerID, dest);
		}
		// Field numbers from 16 up need a two-byte header: (16 << 3) | 2 = 130, written as 0x82
		// 0x01.
		if (instance.loginAuthenToken != null && instance.loginAuthenToken != "")
		{
			ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
			ProtoWriter.WriteString(instance.loginAuthenToken, dest);
		}
		if (instance.changeChannel)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.changeChannel, dest);
		}
		if (instance.please)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.please, dest);
		}
		if (instance.area != null && instance.area != "")
		{
			ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
			ProtoWriter.WriteString(instance.area, dest);
		}
		if (instance.OSVersion != 0)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.OSVersion, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes all 20 fields. cheats is a repeated string and options is a nested message. Every
	/// other case is a single scalar or string assignment.
	/// </summary>
	private static sylefen.Login Read(sylefen.Login instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.Login();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.userID = source.ReadString();
					continue;
				case 2:
					instance.password = source.ReadString();
					continue;
				case 3:
					instance.clientVersion = source.ReadInt32();
					continue;
				case 4:
					instance.deviceID = source.ReadString();
					continue;
				case 5:
				{
					// Gathers consecutive field-5 strings into cheats in one pass. cheats is
					// appended to, so the list must already exist when reading starts.
					int field = source.FieldNumber;
					do
						instance.cheats.Add(source.ReadString());
					while (source.TryReadFieldHeader(field));
					continue;
				}
				case 6:
					instance.clientOS = source.ReadInt32();
					continue;
				case 7:
					instance.loginByInvite = source.ReadBoolean();
					continue;
				case 8:
					instance.xigncodeCookie = source.ReadString();
					continue;
				case 9:
					instance.registerLadderID = source.ReadBoolean();
					continue;
				case 10:
					instance.accountType = source.ReadInt32();
					continue;
				case 11:
					instance.patchVersion = source.ReadInt32();
					continue;
				case 12:
				{
					// options is read into the existing object when there is one. A new object is
					// made only when options is null.
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.options = Read(instance.options, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				case 13:
					instance.email = source.ReadString();
					continue;
				case 14:
					instance.loginServerStep = source.ReadInt32();
					continue;
				case 15:
					instance.loginServerID = source.ReadInt32();
					continue;
				case 16:
					instance.loginAuthenToken = source.ReadString();
					continue;
				case 17:
					instance.changeChannel = source.ReadBoolean();
					continue;
				case 18:
					instance.please = source.ReadBoolean();
					continue;
				case 19:
					instance.area = source.ReadString();
					continue;
				case 20:
					instance.OSVersion = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.Login();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes up to 51 fields in number order. They include scalars and strings, five single nested
	/// messages, seven repeated message lists, two repeated string lists and two repeated int
	/// lists. Every repeated list must be non-null for its foreach, and every element of a message
	/// list must be non-null for the nested Write.
	/// </summary>
	private static void Write(sylefen.LoginResult instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.LoginResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.LoginResult), instance.GetType());
		}
		if (instance.status != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.status, dest);
		}
		if (instance.message != null && instance.message != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.message, dest);
		}
		// player, clan, channel and noticeEvent (fields 3 and 8–10) are each framed in their own
		// length-prefixed block and skipped when null.
		if (instance.player != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.player, dest);
			Write(instance.player, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.turnHackDetector)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.turnHackDetector, dest);
		}
		if (instance.customButtonName != null && instance.customButtonName != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(instance.customButtonName, dest);
		}
		if (instance.customButtonURL != null && instance.customButtonURL != "")
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			ProtoWriter.WriteString(instance.customButtonURL, dest);
		}
		if (instance.noticeText != null && instance.noticeText != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(instance.noticeText, dest);
		}
		if (instance.clan != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.clan, dest);
			Write(instance.clan, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.channel != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.channel, dest);
			Write(instance.channel, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.noticeEvent != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.noticeEvent, dest);
			Write(instance.noticeEvent, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.dayContinued != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.dayContinued, dest);
		}
		if (instance.noticeImage != null && instance.noticeImage != "")
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
			ProtoWriter.WriteString(instance.noticeImage, dest);
		}
		if (instance.ssoToken != null && instance.ssoToken != "")
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
			ProtoWriter.WriteString(instance.ssoToken, dest);
		}
		if (instance.oldSeasonName != null && instance.oldSeasonName != "")
		{
			ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
			ProtoWriter.WriteString(instance.oldSeasonName, dest);
		}
		if (instance.currentSeasonName != null && instance.currentSeasonName != "")
		{
			ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
			ProtoWriter.WriteString(instance.currentSeasonName, dest);
		}
		if (instance.noticeImageLink != null && instance.noticeImageLink != "")
		{
			ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
			ProtoWriter.WriteString(instance.noticeImageLink, dest);
		}
		if (instance.exitADLink != null && instance.exitADLink != "")
		{
			ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
			ProtoWriter.WriteString(instance.exitADLink, dest);
		}
		// crossRewardAppIDs is written one field-18 string per element, empty strings included.
		foreach (string value in instance.crossRewardAppIDs)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
			ProtoWriter.WriteString(value, dest);
		}
		// Each bool flag from here on is written only when true. A false flag costs no bytes and
		// cannot be told apart from an absent one.
		if (instance.openLadder)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.openLadder, dest);
		}
		if (instance.inviteRoomOption)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.inviteRoomOption, dest);
		}
		if (instance.addFriendOption)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.addFriendOption, dest);
		}
		if (instance.showNoticeIOS)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.showNoticeIOS, dest);
		}
		if (instance.showCouponIOS)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.showCouponIOS, dest);
		}
		// Each element of otherNoticeADs gets its own field-24 block. The element's own Write
		// produces the inside, between StartSubItem and EndSubItem.
		foreach (sylefen.TNoticeAD value in instance.otherNoticeADs)
		{
			ProtoWriter.WriteFieldHeader(24, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		foreach (sylefen.TItem value in instance.discountItems)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		foreach (sylefen.TMode value in instance.modes)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// Each TRotation element always writes three varints inside its block, so a list of n
		// rotations adds at least n × 8 bytes: a 2-byte field-27 header, a 1-byte length and 6
		// bytes of content.
		foreach (sylefen.TRotation value in instance.rotationItems)
		{
			ProtoWriter.WriteFieldHeader(27, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		foreach (sylefen.TSetItem value in instance.setItems)
		{
			ProtoWriter.WriteFieldHeader(28, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.xigncodeSeed != null && instance.xigncodeSeed != "")
		{
			ProtoWriter.WriteFieldHeader(29, WireType.String, dest);
			ProtoWriter.WriteString(instance.xigncodeSeed, dest);
		}
		if (instance.mineralChargeEvent)
		{
			ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.mineralChargeEvent, dest);
		}
		if (instance.gasChargeEvent)
		{
			ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.gasChargeEvent, dest);
		}
		// joinedEvents reuses the repeated-string pattern under field 32.
		foreach (string value in instance.joinedEvents)
		{
			ProtoWriter.WriteFieldHeader(32, WireType.String, dest);
			ProtoWriter.WriteString(value, dest);
		}
		if (instance.enableAnniversaryEvent)
		{
			ProtoWriter.WriteFieldHeader(33, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.enableAnniversaryEvent, dest);
		}
		if (instance.loginIp != null && instance.loginIp != "")
		{
			ProtoWriter.WriteFieldHeader(34, WireType.String, dest);
			ProtoWriter.WriteString(instance.loginIp, dest);
		}
		if (instance.loginPort != 0)
		{
			ProtoWriter.WriteFieldHeader(35, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.loginPort, dest);
		}
		if (instance.loginAuthenToken != null && instance.loginAuthenToken != "")
		{
			ProtoWriter.WriteFieldHeader(36, WireType.String, dest);
			ProtoWriter.WriteString(instance.loginAuthenToken, dest);
		}
		foreach (sylefen.TKeyValue value in instance.keyValues)
		{
			ProtoWriter.WriteFieldHeader(37, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		foreach (sylefen.TNotice value in instance.notices)
		{
			ProtoWriter.WriteFieldHeader(38, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.chatReportCount != 0)
		{
			ProtoWriter.WriteFieldHeader(39, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.chatReportCount, dest);
		}
		// changeChannel is field 40 here but field 17 in Login. Field numbers belong to each
		// message, so the flag cannot be copied between the two encodings.
		if (instance.changeChannel)
		{
			ProtoWriter.WriteFieldHeader(40, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.changeChannel, dest);
		}
		// The hottime ratios are Fixed32 floats, skipped at 0f. Because -0f == 0f in C#, negative
		// zero is also skipped, while NaN compares unequal and is written. 1.5f goes out as the
		// bytes 00 00 C0 3F.
		if (instance.hottimeGoldRatio != 0f)
		{
			ProtoWriter.WriteFieldHeader(41, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(instance.hottimeGoldRatio, dest);
		}
		if (instance.hottimeEXPRatio != 0f)
		{
			ProtoWriter.WriteFieldHeader(42, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(instance.hottimeEXPRatio, dest);
		}
		if (instance.hottimeComment != null && instance.hottimeComment != "")
		{
			ProtoWriter.WriteFieldHeader(43, WireType.String, dest);
			ProtoWriter.WriteString(instance.hottimeComment, dest);
		}
		// hottimeFrom and hottimeTo are 64-bit varints, each skipped when 0L.
		if (instance.hottimeFrom != 0L)
		{
			ProtoWriter.WriteFieldHeader(44, WireType.Variant, dest);
			ProtoWriter.WriteInt64(instance.hottimeFrom, dest);
		}
		if (instance.hottimeTo != 0L)
		{
			ProtoWriter.WriteFieldHeader(45, WireType.Variant, dest);
			ProtoWriter.WriteInt64(instance.hottimeTo, dest);
		}
		// availableStoryModes is written unpacked here, one field-46 varint per element.
		// availableSingleStoryModes at field 51 is written the same way.
		foreach (int value in instance.availableStoryModes)
		{
			ProtoWriter.WriteFieldHeader(46, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		if (instance.openLadderState != 0)
		{
			ProtoWriter.WriteFieldHeader(47, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.openLadderState, dest);
		}
		if (instance.ladderSeason != 0)
		{
			ProtoWriter.WriteFieldHeader(48, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.ladderSeason, dest);
		}
		// cubeSave is nested as field 49 and skipped when null.
		if (instance.cubeSave != null)
		{
			ProtoWriter.WriteFieldHeader(49, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.cubeSave, dest);
			Write(instance.cubeSave, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.optionFlag != 0)
		{
			ProtoWriter.WriteFieldHeader(50, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.optionFlag, dest);
		}
		foreach (int value in instance.availableSingleStoryModes)
		{
			ProtoWriter.WriteFieldHeader(51, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// position and direction are float lists. Each accepts unpacked Fixed32 entries or a single
	/// packed block.
	/// </summary>
	private static sylefen.MoveItemtileRequest Read(sylefen.MoveItemtileRequest instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.MoveItemtileRequest();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
				{
					if (source.WireType != WireType.String)
					{
						int field = source.FieldNumber;
						do
							instance.position.Add(source.ReadSingle());
						while (source.TryReadFieldHeader(field));
					}
					else
					{
						// In the packed case HasSubValue is asked for Fixed32 values, so each
						// element takes 4 bytes and a 12-byte block gives three floats.
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Fixed32, source))
							instance.position.Add(source.ReadSingle());
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
				case 2:
				{
					if (source.WireType != WireType.String)
					{
						int field = source.FieldNumber;
						do
							instance.direction.Add(source.ReadSingle());
						while (source.TryReadFieldHeader(field));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Fixed32, source))
							instance.direction.Add(source.ReadSingle());
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.MoveItemtileRequest();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes name alone as field 1, skipped when null or empty.
	/// </summary>
	private static void Write(sylefen.NameCheck instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.NameCheck))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.NameCheck), instance.GetType());
		}
		if (instance.name != null && instance.name != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(instance.name, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads name. Any other field number is stored as extension data.
	/// </summary>
	private static sylefen.NameCheck Read(sylefen.NameCheck instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.NameCheck();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.name = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.NameCheck();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes status and message as fields 1 and 2, each skipped at its default.
	/// </summary>
	private static void Write(sylefen.NameCheckResult instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.NameCheckResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.NameCheckResult), instance.GetType());
		}
		if (instance.status != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.status, dest);
		}
		if (instance.message != null && instance.message != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.message, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads status and message with the same numbering the writer uses.
	/// </summary>
	private static sylefen.NameCheckResult Read(sylefen.NameCheckResult instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.NameCheckResult();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.status = source.ReadInt32();
					continue;
				case 2:
					instance.message = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.NameCheckResult();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// type is written unconditionally, cast to int, even when it is the enum's zero value. The
	/// smallest Packet is therefore the two bytes 0x08 0x00.
	/// </summary>
	private static void Write(sylefen.Packet instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.Packet))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.Packet), instance.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32((int)instance.type, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 is the only known field, and it carries the enum as an Int32 varint.
	/// </summary>
	private static sylefen.Packet Read(sylefen.Packet instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.Packet();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					// The cast accepts any int. A number with no matching enum member still
					// becomes a Packet.Type without error, so code that switches on type has to
					// handle unknown values.
					instance.type = (sylefen.Packet.Type)source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.Packet();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes only the nested player, as field 1, skipped when null.
	/// </summary>
	private static void Write(sylefen.PlayerUpdated instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.PlayerUpdated))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.PlayerUpdated), instance.GetType());
		}
		if (instance.player != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.player, dest);
			Write(instance.player, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// A field-1 block is read into the existing player, or into a new object when player is null.
	/// </summary>
	private static sylefen.PlayerUpdated Read(sylefen.PlayerUpdated instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.PlayerUpdated();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.player = Read(instance.player, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.PlayerUpdated();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes itemID alone as field 1, skipped when zero.
	/// </summary>
	private static void Write(sylefen.RequestSelectCubeSkin instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.RequestSelectCubeSkin))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.RequestSelectCubeSkin), instance.GetType());
		}
		if (instance.itemID != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.itemID, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads itemID. A missing field leaves it at the object's earlier value.
	/// </summary>
	private static sylefen.RequestSelectCubeSkin Read(sylefen.RequestSelectCubeSkin instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.RequestSelectCubeSkin();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.itemID = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.RequestSelectCubeSkin();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes myLineId and playerLineId as string fields 1 and 2, each skipped when empty.
	/// </summary>
	private static void Write(sylefen.ResponseLineInvite instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.ResponseLineInvite))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.ResponseLineInvite), instance.GetType());
		}
		if (instance.myLineId != null && instance.myLineId != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(instance.myLineId, dest);
		}
		if (instance.playerLineId != null && instance.playerLineId != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.playerLineId, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads both strings. Other numbers are kept as extension data.
	/// </summary>
	private static sylefen.ResponseLineInvite Read(sylefen.ResponseLineInvite instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.ResponseLineInvite();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.myLineId = source.ReadString();
					continue;
				case 2:
					instance.playerLineId = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.ResponseLineInvite();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Six fields. unitID and playerID are 64-bit varints, type and color are Int32 varints, and
	/// unitName and text are strings skipped when empty.
	/// </summary>
	private static void Write(sylefen.Say instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.Say))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.Say), instance.GetType());
		}
		if (instance.unitID != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(instance.unitID, dest);
		}
		if (instance.unitName != null && instance.unitName != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.unitName, dest);
		}
		if (instance.type != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.type, dest);
		}
		if (instance.text != null && instance.text != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(instance.text, dest);
		}
		if (instance.color != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.color, dest);
		}
		if (instance.playerID != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt64(instance.playerID, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads each field with the same width the writer uses: ReadInt64 for fields 1 and 6,
	/// ReadInt32 for 3 and 5.
	/// </summary>
	private static sylefen.Say Read(sylefen.Say instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.Say();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.unitID = source.ReadInt64();
					continue;
				case 2:
					instance.unitName = source.ReadString();
					continue;
				case 3:
					instance.type = source.ReadInt32();
					continue;
				case 4:
					instance.text = source.ReadString();
					continue;
				case 5:
					instance.color = source.ReadInt32();
					continue;
				case 6:
					instance.playerID = source.ReadInt64();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.Say();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes scene alone as field 1. A scene of 0 produces no known field.
	/// </summary>
	private static void Write(sylefen.SceneChange instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.SceneChange))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.SceneChange), instance.GetType());
		}
		if (instance.scene != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.scene, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads scene. An empty payload gives a new SceneChange without setting scene.
	/// </summary>
	private static sylefen.SceneChange Read(sylefen.SceneChange instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.SceneChange();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.scene = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.SceneChange();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes message alone as field 1, skipped when null or empty.
	/// </summary>
	private static void Write(sylefen.SendInviteRoomResult instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.SendInviteRoomResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.SendInviteRoomResult), instance.GetType());
		}
		if (instance.message != null && instance.message != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(instance.message, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads message. Any other field is kept raw.
	/// </summary>
	private static sylefen.SendInviteRoomResult Read(sylefen.SendInviteRoomResult instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.SendInviteRoomResult();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.message = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.SendInviteRoomResult();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// key is skipped when empty, so an empty key and a missing key look the same on the wire.
	/// </summary>
	private static void Write(sylefen.SessionKey instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.SessionKey))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.SessionKey), instance.GetType());
		}
		if (instance.key != null && instance.key != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(instance.key, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads key as a string from field 1.
	/// </summary>
	private static sylefen.SessionKey Read(sylefen.SessionKey instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.SessionKey();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.key = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.SessionKey();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes type, name and serverID as fields 1–3, each skipped at its default.
	/// </summary>
	private static void Write(sylefen.TChannel instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TChannel))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TChannel), instance.GetType());
		}
		if (instance.type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.type, dest);
		}
		if (instance.name != null && instance.name != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.name, dest);
		}
		if (instance.serverID != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.serverID, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the three TChannel fields. Repeats overwrite earlier values.
	/// </summary>
	private static sylefen.TChannel Read(sylefen.TChannel instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TChannel();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.type = source.ReadInt32();
					continue;
				case 2:
					instance.name = source.ReadString();
					continue;
				case 3:
					instance.serverID = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TChannel();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// No declared fields. Only extension data is written, so any content exists only if an earlier
	/// Read captured it.
	/// </summary>
	private static void Write(sylefen.TClan instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TClan))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TClan), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// With no switch, every field is stored as extension data, and Write will emit it again
	/// unchanged.
	/// </summary>
	private static sylefen.TClan Read(sylefen.TClan instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TClan();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TClan();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Same shape as TClan: the type check, then extension data only.
	/// </summary>
	private static void Write(sylefen.TCloset instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TCloset))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TCloset), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Every header is passed through to extension data. The object itself gets no member values
	/// from the payload.
	/// </summary>
	private static sylefen.TCloset Read(sylefen.TCloset instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TCloset();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TCloset();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes extension data only. When it is nested under LoginResult field 49, the sub-item may
	/// be zero-length.
	/// </summary>
	private static void Write(sylefen.TCubeSave instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TCubeSave))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TCubeSave), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// No cases. The whole payload is stored raw.
	/// </summary>
	private static sylefen.TCubeSave Read(sylefen.TCubeSave instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TCubeSave();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TCubeSave();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes only the type check and extension data, the same as TClan.
	/// </summary>
	private static void Write(sylefen.TEmblem instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TEmblem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TEmblem), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Each field is kept raw. An empty block gives a new TEmblem, which lets an element of a
	/// repeated emblem list decode from zero bytes.
	/// </summary>
	private static sylefen.TEmblem Read(sylefen.TEmblem instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TEmblem();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TEmblem();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes extension data only.
	/// </summary>
	private static void Write(sylefen.TEventItem instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TEventItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TEventItem), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// All fields go to extension data, and a new TEventItem is returned even for zero bytes.
	/// </summary>
	private static sylefen.TEventItem Read(sylefen.TEventItem instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TEventItem();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TEventItem();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes startPackageUntilAt and lang as Int32 varints under fields 1 and 2, each skipped when
	/// zero.
	/// </summary>
	private static void Write(sylefen.TGameOptions instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TGameOptions))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TGameOptions), instance.GetType());
		}
		if (instance.startPackageUntilAt != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.startPackageUntilAt, dest);
		}
		if (instance.lang != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.lang, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads both fields. Login field 12 and UpdatedGameOptions field 1 pass existing objects here,
	/// so the reads land in those objects.
	/// </summary>
	private static sylefen.TGameOptions Read(sylefen.TGameOptions instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TGameOptions();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.startPackageUntilAt = source.ReadInt32();
					continue;
				case 2:
					instance.lang = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TGameOptions();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// count is field 1 and itemID field 2, each skipped when zero. An item with count 3 and itemID
	/// 300 encodes as 08 03 10 AC 02.
	/// </summary>
	private static void Write(sylefen.TItem instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TItem), instance.GetType());
		}
		if (instance.count != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.count, dest);
		}
		if (instance.itemID != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.itemID, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads count and itemID. Both are plain Int32 varints.
	/// </summary>
	private static sylefen.TItem Read(sylefen.TItem instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TItem();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.count = source.ReadInt32();
					continue;
				case 2:
					instance.itemID = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TItem();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// key and value are strings skipped when empty, so a pair with an empty value encodes the same
	/// as a pair with no value.
	/// </summary>
	private static void Write(sylefen.TKeyValue instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TKeyValue))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TKeyValue), instance.GetType());
		}
		if (instance.key != null && instance.key != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(instance.key, dest);
		}
		if (instance.value != null && instance.value != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.value, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads key and value. A zero-length field gives "".
	/// </summary>
	private static sylefen.TKeyValue Read(sylefen.TKeyValue instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TKeyValue();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.key = source.ReadString();
					continue;
				case 2:
					instance.value = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TKeyValue();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes extension data only. Each element of LoginResult's modes list is written through
	/// here.
	/// </summary>
	private static void Write(sylefen.TMode instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TMode))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TMode), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// No known fields. Every field is stored raw.
	/// </summary>
	private static sylefen.TMode Read(sylefen.TMode instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TMode();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TMode();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes extension data only.
	/// </summary>
	private static void Write(sylefen.TNotice instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TNotice))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TNotice), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Stores every incoming field as extension data.
	/// </summary>
	private static sylefen.TNotice Read(sylefen.TNotice instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TNotice();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TNotice();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes eventID and packageName as string fields 1 and 2, each skipped when empty.
	/// </summary>
	private static void Write(sylefen.TNoticeAD instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TNoticeAD))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TNoticeAD), instance.GetType());
		}
		if (instance.eventID != null && instance.eventID != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(instance.eventID, dest);
		}
		if (instance.packageName != null && instance.packageName != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.packageName, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the two strings. Other numbers are kept as extension data.
	/// </summary>
	private static sylefen.TNoticeAD Read(sylefen.TNoticeAD instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TNoticeAD();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.eventID = source.ReadString();
					continue;
				case 2:
					instance.packageName = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TNoticeAD();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Five string fields, 1–5, each skipped when null or empty. An instance with every string
	/// empty writes only its extension data.
	/// </summary>
	private static void Write(sylefen.TNoticeEvent instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TNoticeEvent))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TNoticeEvent), instance.GetType());
		}
		if (instance.id != null && instance.id != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(instance.id, dest);
		}
		if (instance.linkURL != null && instance.linkURL != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.linkURL, dest);
		}
		if (instance.imageURL != null && instance.imageURL != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(instance.imageURL, dest);
		}
		if (instance.buttonLabel != null && instance.buttonLabel != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(instance.buttonLabel, dest);
		}
		if (instance.packageID != null && instance.packageID != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(instance.packageID, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the five strings in any order. A repeat of a field number overwrites the earlier
	/// value.
	/// </summary>
	private static sylefen.TNoticeEvent Read(sylefen.TNoticeEvent instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TNoticeEvent();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.id = source.ReadString();
					continue;
				case 2:
					instance.linkURL = source.ReadString();
					continue;
				case 3:
					instance.imageURL = source.ReadString();
					continue;
				case 4:
					instance.buttonLabel = source.ReadString();
					continue;
				case 5:
					instance.packageID = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TNoticeEvent();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes extension data only.
	/// </summary>
	private static void Write(sylefen.TPet instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TPet))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPet), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Every field goes to extension data. An empty block still gives a new TPet.
	/// </summary>
	private static sylefen.TPet Read(sylefen.TPet instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPet();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPet();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static void Write(sylefen.TPlayer instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TPlayer))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayer), instance.GetType());
		}
		if (instance.id != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(instance.id, dest);
		}
		// For each nested part the declared type of the member selects the Write overload, and the
		// token pairs StartSubItem with EndSubItem on the same writer.
		if (instance.@public != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.@public, dest);
			Write(instance.@public, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.@private != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.@private, dest);
			Write(instance.@private, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.game != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.game, dest);
			Write(instance.game, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.gameResult != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.gameResult, dest);
			Write(instance.gameResult, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.detailInfo != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.detailInfo, dest);
			Write(instance.detailInfo, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.clan != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.clan, dest);
			Write(instance.clan, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.friend != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.friend, dest);
			Write(instance.friend, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.rpg != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.rpg, dest);
			Write(instance.rpg, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Each nested part is read into its current object when one is there. A payload holding only
	/// field 1 leaves every part as it was before the call.
	/// </summary>
	private static sylefen.TPlayer Read(sylefen.TPlayer instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayer();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.id = source.ReadInt64();
					continue;
				case 2:
				{
					// A nested block is opened, read by the overload that matches the member's
					// declared type, and then closed. EndSubItem must run even when the nested
					// message holds no fields.
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.@public = Read(instance.@public, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				case 3:
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.@private = Read(instance.@private, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				case 4:
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.game = Read(instance.game, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				case 5:
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.gameResult = Read(instance.gameResult, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				case 6:
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.detailInfo = Read(instance.detailInfo, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				case 7:
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.clan = Read(instance.clan, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				case 8:
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.friend = Read(instance.friend, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				case 9:
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.rpg = Read(instance.rpg, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayer();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes depositGameMoney, role and depositScore as Int32 varints under fields 1–3, each
	/// skipped when zero.
	/// </summary>
	private static void Write(sylefen.TPlayerClan instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TPlayerClan))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayerClan), instance.GetType());
		}
		if (instance.depositGameMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.depositGameMoney, dest);
		}
		if (instance.role != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.role, dest);
		}
		if (instance.depositScore != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.depositScore, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the three fields. A negative varint written as ten bytes decodes back to the same
	/// Int32.
	/// </summary>
	private static sylefen.TPlayerClan Read(sylefen.TPlayerClan instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayerClan();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.depositGameMoney = source.ReadInt32();
					continue;
				case 2:
					instance.role = source.ReadInt32();
					continue;
				case 3:
					instance.depositScore = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayerClan();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes oniKill, humanKill, survival, rank, ladderRank and comment as fields 1–6. comment is
	/// skipped when empty, and the integers are skipped when zero.
	/// </summary>
	private static void Write(sylefen.TPlayerDetailInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TPlayerDetailInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayerDetailInfo), instance.GetType());
		}
		if (instance.oniKill != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.oniKill, dest);
		}
		if (instance.humanKill != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.humanKill, dest);
		}
		if (instance.survival != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.survival, dest);
		}
		if (instance.rank != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.rank, dest);
		}
		if (instance.ladderRank != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.ladderRank, dest);
		}
		if (instance.comment != null && instance.comment != "")
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			ProtoWriter.WriteString(instance.comment, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads all six fields in any order. Unknown numbers are kept as extension data.
	/// </summary>
	private static sylefen.TPlayerDetailInfo Read(sylefen.TPlayerDetailInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayerDetailInfo();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.oniKill = source.ReadInt32();
					continue;
				case 2:
					instance.humanKill = source.ReadInt32();
					continue;
				case 3:
					instance.survival = source.ReadInt32();
					continue;
				case 4:
					instance.rank = source.ReadInt32();
					continue;
				case 5:
					instance.ladderRank = source.ReadInt32();
					continue;
				case 6:
					instance.comment = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayerDetailInfo();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// biFriend is written only when true, and coupleName only when non-empty.
	/// </summary>
	private static void Write(sylefen.TPlayerFriend instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TPlayerFriend))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayerFriend), instance.GetType());
		}
		if (instance.biFriend)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.biFriend, dest);
		}
		if (instance.coupleName != null && instance.coupleName != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.coupleName, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads biFriend and coupleName. A missing biFriend leaves the member at its earlier value.
	/// </summary>
	private static sylefen.TPlayerFriend Read(sylefen.TPlayerFriend instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayerFriend();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.biFriend = source.ReadBoolean();
					continue;
				case 2:
					instance.coupleName = source.ReadString();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayerFriend();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Nine fields. dead is written only when true, and the eight Int32 counters are written only
	/// when non-zero.
	/// </summary>
	private static void Write(sylefen.TPlayerGame instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TPlayerGame))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayerGame), instance.GetType());
		}
		if (instance.team != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.team, dest);
		}
		if (instance.dead)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.dead, dest);
		}
		if (instance.oniKill != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.oniKill, dest);
		}
		if (instance.humanKill != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.humanKill, dest);
		}
		if (instance.survival != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.survival, dest);
		}
		if (instance.ping != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.ping, dest);
		}
		if (instance.role != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.role, dest);
		}
		if (instance.deathCount != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.deathCount, dest);
		}
		if (instance.score != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.score, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the nine fields by number, one varint each.
	/// </summary>
	private static sylefen.TPlayerGame Read(sylefen.TPlayerGame instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayerGame();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.team = source.ReadInt32();
					continue;
				case 2:
					instance.dead = source.ReadBoolean();
					continue;
				case 3:
					instance.oniKill = source.ReadInt32();
					continue;
				case 4:
					instance.humanKill = source.ReadInt32();
					continue;
				case 5:
					instance.survival = source.ReadInt32();
					continue;
				case 6:
					instance.ping = source.ReadInt32();
					continue;
				case 7:
					instance.role = source.ReadInt32();
					continue;
				case 8:
					instance.deathCount = source.ReadInt32();
					continue;
				case 9:
					instance.score = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayerGame();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// exp, gold, rank and ladderScore are varints. The two boost ratios are Fixed32 floats,
	/// skipped at 0f. expBonusLevel and bonusGold are varints, and unit is a nested message at
	/// field 9.
	/// </summary>
	private static void Write(sylefen.TPlayerGameResult instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TPlayerGameResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayerGameResult), instance.GetType());
		}
		if (instance.exp != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.exp, dest);
		}
		if (instance.gold != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.gold, dest);
		}
		if (instance.rank != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.rank, dest);
		}
		if (instance.ladderScore != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.ladderScore, dest);
		}
		// A float field costs 5 bytes when written: a 1-byte header such as 0x2D ((5 << 3) | 5)
		// and 4 value bytes.
		if (instance.boostExpRatio != 0f)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(instance.boostExpRatio, dest);
		}
		if (instance.boostGoldRatio != 0f)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(instance.boostGoldRatio, dest);
		}
		if (instance.expBonusLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.expBonusLevel, dest);
		}
		if (instance.bonusGold != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.bonusGold, dest);
		}
		if (instance.unit != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.unit, dest);
			Write(instance.unit, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads eight scalar fields and the nested unit. The floats use ReadSingle to match the
	/// Fixed32 writes.
	/// </summary>
	private static sylefen.TPlayerGameResult Read(sylefen.TPlayerGameResult instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayerGameResult();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.exp = source.ReadInt32();
					continue;
				case 2:
					instance.gold = source.ReadInt32();
					continue;
				case 3:
					instance.rank = source.ReadInt32();
					continue;
				case 4:
					instance.ladderScore = source.ReadInt32();
					continue;
				case 5:
					instance.boostExpRatio = source.ReadSingle();
					continue;
				case 6:
					instance.boostGoldRatio = source.ReadSingle();
					continue;
				case 7:
					instance.expBonusLevel = source.ReadInt32();
					continue;
				case 8:
					instance.bonusGold = source.ReadInt32();
					continue;
				case 9:
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.unit = Read(instance.unit, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayerGameResult();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// The largest record here: 45 fields, mostly Int32 varints skipped at zero. It also has two
	/// 64-bit avatar end times, two repeated ints, six repeated message lists, one nested
	/// currentEmblem and one string. Every list must be non-null for its foreach.
	/// </summary>
	private static void Write(sylefen.TPlayerPrivate instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TPlayerPrivate))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayerPrivate), instance.GetType());
		}
		if (instance.gameMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.gameMoney, dest);
		}
		if (instance.cashMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.cashMoney, dest);
		}
		if (instance.exp != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.exp, dest);
		}
		if (instance.oniKill != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.oniKill, dest);
		}
		if (instance.humanKill != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.humanKill, dest);
		}
		if (instance.rank != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.rank, dest);
		}
		if (instance.baseEXP != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.baseEXP, dest);
		}
		if (instance.maxEXP != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.maxEXP, dest);
		}
		if (instance.survival != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.survival, dest);
		}
		if (instance.oniAvatarID != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.oniAvatarID, dest);
		}
		if (instance.humanAvatarID != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.humanAvatarID, dest);
		}
		if (instance.oniAvatarEndAt != 0L)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteInt64(instance.oniAvatarEndAt, dest);
		}
		if (instance.humanAvatarEndAt != 0L)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteInt64(instance.humanAvatarEndAt, dest);
		}
		if (instance.ladderScore != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.ladderScore, dest);
		}
		if (instance.ladderRank != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.ladderRank, dest);
		}
		// Each TItem in items is its own field-16 block. Field 16 needs the two-byte header 0x82
		// 0x01.
		foreach (sylefen.TItem value in instance.items)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.expBonusLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.expBonusLevel, dest);
		}
		if (instance.mineralBonusLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.mineralBonusLevel, dest);
		}
		if (instance.criticalBonusLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.criticalBonusLevel, dest);
		}
		if (instance.arrowAvatarID != 0)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.arrowAvatarID, dest);
		}
		if (instance.oldLadderScore != 0)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.oldLadderScore, dest);
		}
		if (instance.oldLadderRank != 0)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.oldLadderRank, dest);
		}
		if (instance.cumuLadderScore != 0)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.cumuLadderScore, dest);
		}
		if (instance.oldLadderMarkID != 0)
		{
			ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.oldLadderMarkID, dest);
		}
		// avatarIDs and avatarEndAts are written as two independent unpacked lists under fields 25
		// and 26. Nothing here ties their lengths together.
		foreach (int value in instance.avatarIDs)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		foreach (long value in instance.avatarEndAts)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
			ProtoWriter.WriteInt64(value, dest);
		}
		foreach (sylefen.TEmblem value in instance.emblems)
		{
			ProtoWriter.WriteFieldHeader(27, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// currentEmblem is a single nested TEmblem at field 28. The emblems list above it uses
		// field 27.
		if (instance.currentEmblem != null)
		{
			ProtoWriter.WriteFieldHeader(28, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.currentEmblem, dest);
			Write(instance.currentEmblem, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.chatMacroSlotLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(29, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.chatMacroSlotLevel, dest);
		}
		if (instance.weekLadderScore != 0)
		{
			ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.weekLadderScore, dest);
		}
		if (instance.weekLadderRank != 0)
		{
			ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.weekLadderRank, dest);
		}
		if (instance.bestFriendName != null && instance.bestFriendName != "")
		{
			ProtoWriter.WriteFieldHeader(32, WireType.String, dest);
			ProtoWriter.WriteString(instance.bestFriendName, dest);
		}
		if (instance.bestFriendPresent != 0)
		{
			ProtoWriter.WriteFieldHeader(33, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.bestFriendPresent, dest);
		}
		if (instance.bestFriendPlayTime != 0)
		{
			ProtoWriter.WriteFieldHeader(34, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.bestFriendPlayTime, dest);
		}
		foreach (sylefen.TPet value in instance.pets)
		{
			ProtoWriter.WriteFieldHeader(35, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		foreach (sylefen.TEventItem value in instance.eventItems)
		{
			ProtoWriter.WriteFieldHeader(36, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.customRoomSlotCount != 0)
		{
			ProtoWriter.WriteFieldHeader(37, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.customRoomSlotCount, dest);
		}
		if (instance.customRoomSize != 0)
		{
			ProtoWriter.WriteFieldHeader(38, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.customRoomSize, dest);
		}
		if (instance.closetSlotLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(39, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.closetSlotLevel, dest);
		}
		foreach (sylefen.TCloset value in instance.closets)
		{
			ProtoWriter.WriteFieldHeader(40, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		foreach (sylefen.TRide value in instance.rides)
		{
			ProtoWriter.WriteFieldHeader(41, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (instance.eventValue != 0)
		{
			ProtoWriter.WriteFieldHeader(42, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.eventValue, dest);
		}
		if (instance.mileage != 0)
		{
			ProtoWriter.WriteFieldHeader(43, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.mileage, dest);
		}
		if (instance.eventMileage != 0)
		{
			ProtoWriter.WriteFieldHeader(44, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.eventMileage, dest);
		}
		if (instance.nameTagMileage != 0)
		{
			ProtoWriter.WriteFieldHeader(45, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.nameTagMileage, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes all 45 fields. Nested lists add a new object per block, and currentEmblem is read
	/// into its existing object.
	/// </summary>
	private static sylefen.TPlayerPrivate Read(sylefen.TPlayerPrivate instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayerPrivate();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.gameMoney = source.ReadInt32();
					continue;
				case 2:
					instance.cashMoney = source.ReadInt32();
					continue;
				case 3:
					instance.exp = source.ReadInt32();
					continue;
				case 4:
					instance.oniKill = source.ReadInt32();
					continue;
				case 5:
					instance.humanKill = source.ReadInt32();
					continue;
				case 6:
					instance.rank = source.ReadInt32();
					continue;
				case 7:
					instance.baseEXP = source.ReadInt32();
					continue;
				case 8:
					instance.maxEXP = source.ReadInt32();
					continue;
				case 9:
					instance.survival = source.ReadInt32();
					continue;
				case 10:
					instance.oniAvatarID = source.ReadInt32();
					continue;
				case 11:
					instance.humanAvatarID = source.ReadInt32();
					continue;
				case 12:
					instance.oniAvatarEndAt = source.ReadInt64();
					continue;
				case 13:
					instance.humanAvatarEndAt = source.ReadInt64();
					continue;
				case 14:
					instance.ladderScore = source.ReadInt32();
					continue;
				case 15:
					instance.ladderRank = source.ReadInt32();
					continue;
				case 16:
				{
					// Reads one TItem per field-16 block. The loop continues while the next header
					// is also field 16, and each block starts from null.
					int field = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						instance.items.Add(Read(default(sylefen.TItem), source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(field));
					continue;
				}
				case 17:
					instance.expBonusLevel = source.ReadInt32();
					continue;
				case 18:
					instance.mineralBonusLevel = source.ReadInt32();
					continue;
				case 19:
					instance.criticalBonusLevel = source.ReadInt32();
					continue;
				case 20:
					instance.arrowAvatarID = source.ReadInt32();
					continue;
				case 21:
					instance.oldLadderScore = source.ReadInt32();
					continue;
				case 22:
					instance.oldLadderRank = source.ReadInt32();
					continue;
				case 23:
					instance.cumuLadderScore = source.ReadInt32();
					continue;
				case 24:
					instance.oldLadderMarkID = source.ReadInt32();
					continue;
				case 25:
				{
					// avatarIDs accepts packed or unpacked Int32 values. With the String wire
					// type, HasSubValue drives the loop until the packed block is used up.
					if (source.WireType != WireType.String)
					{
						int field = source.FieldNumber;
						do
							instance.avatarIDs.Add(source.ReadInt32());
						while (source.TryReadFieldHeader(field));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
							instance.avatarIDs.Add(source.ReadInt32());
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
				case 26:
				{
					// avatarEndAts uses the same two-path pattern with ReadInt64, so values beyond
					// 32 bits are kept whole.
					if (source.WireType != WireType.String)
					{
						int field = source.FieldNumber;
						do
							instance.avatarEndAts.Add(source.ReadInt64());
						while (source.TryReadFieldHeader(field));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
							instance.avatarEndAts.Add(source.ReadInt64());
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
				case 27:
				{
					// Each field-27 block becomes a new TEmblem in emblems. This list is kept
					// apart from currentEmblem at field 28.
					int field = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						instance.emblems.Add(Read(default(sylefen.TEmblem), source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(field));
					continue;
				}
				case 28:
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.currentEmblem = Read(instance.currentEmblem, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				case 29:
					instance.chatMacroSlotLevel = source.ReadInt32();
					continue;
				case 30:
					instance.weekLadderScore = source.ReadInt32();
					continue;
				case 31:
					instance.weekLadderRank = source.ReadInt32();
					continue;
				case 32:
					instance.bestFriendName = source.ReadString();
					continue;
				case 33:
					instance.bestFriendPresent = source.ReadInt32();
					continue;
				case 34:
					instance.bestFriendPlayTime = source.ReadInt32();
					continue;
				case 35:
				{
					// pets, eventItems, closets and rides each follow the same repeated-message
					// pattern. A block read from null is added to the list and the loop continues
					// while the field number stays the same.
					int field = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						instance.pets.Add(Read(default(sylefen.TPet), source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(field));
					continue;
				}
				case 36:
				{
					int field = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						instance.eventItems.Add(Read(default(sylefen.TEventItem), source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(field));
					continue;
				}
				case 37:
					instance.customRoomSlotCount = source.ReadInt32();
					continue;
				case 38:
					instance.customRoomSize = source.ReadInt32();
					continue;
				case 39:
					instance.closetSlotLevel = source.ReadInt32();
					continue;
				case 40:
				{
					int field = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						instance.closets.Add(Read(default(sylefen.TCloset), source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(field));
					continue;
				}
				case 41:
				{
					int field = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						instance.rides.Add(Read(default(sylefen.TRide), source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(field));
					continue;
				}
				case 42:
					instance.eventValue = source.ReadInt32();
					continue;
				case 43:
					instance.mileage = source.ReadInt32();
					continue;
				case 44:
					instance.eventMileage = source.ReadInt32();
					continue;
				case 45:
					instance.nameTagMileage = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayerPrivate();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes name and level as fields 1 and 2, skipped when empty or zero.
	/// </summary>
	private static void Write(sylefen.TPlayerPublic instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TPlayerPublic))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayerPublic), instance.GetType());
		}
		if (instance.name != null && instance.name != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(instance.name, dest);
		}
		if (instance.level != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.level, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads name and level. A missing level leaves it at the object's earlier value.
	/// </summary>
	private static sylefen.TPlayerPublic Read(sylefen.TPlayerPublic instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayerPublic();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.name = source.ReadString();
					continue;
				case 2:
					instance.level = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayerPublic();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes level, exp, weaponLevel, baseExp and maxExp as Int32 varints under fields 1–5, each
	/// skipped when zero.
	/// </summary>
	private static void Write(sylefen.TPlayerRPG instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TPlayerRPG))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TPlayerRPG), instance.GetType());
		}
		if (instance.level != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.level, dest);
		}
		if (instance.exp != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.exp, dest);
		}
		if (instance.weaponLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.weaponLevel, dest);
		}
		if (instance.baseExp != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.baseExp, dest);
		}
		if (instance.maxExp != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.maxExp, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the five RPG counters by field number.
	/// </summary>
	private static sylefen.TPlayerRPG Read(sylefen.TPlayerRPG instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TPlayerRPG();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.level = source.ReadInt32();
					continue;
				case 2:
					instance.exp = source.ReadInt32();
					continue;
				case 3:
					instance.weaponLevel = source.ReadInt32();
					continue;
				case 4:
					instance.baseExp = source.ReadInt32();
					continue;
				case 5:
					instance.maxExp = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TPlayerRPG();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// unitID and state are Int32 varints, masterID is 64-bit, and partners is an unpacked list of
	/// Int64 values under field 4.
	/// </summary>
	private static void Write(sylefen.TRide instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TRide))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TRide), instance.GetType());
		}
		if (instance.unitID != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.unitID, dest);
		}
		if (instance.state != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.state, dest);
		}
		if (instance.masterID != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64(instance.masterID, dest);
		}
		foreach (long value in instance.partners)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt64(value, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// partners takes both the packed and the unpacked form and is appended to. The other three
	/// fields are plain scalars.
	/// </summary>
	private static sylefen.TRide Read(sylefen.TRide instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TRide();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.unitID = source.ReadInt32();
					continue;
				case 2:
					instance.state = source.ReadInt32();
					continue;
				case 3:
					instance.masterID = source.ReadInt64();
					continue;
				case 4:
				{
					// A String wire type on field 4 means a packed block of 64-bit varints, read
					// until HasSubValue reports the block is used up.
					if (source.WireType != WireType.String)
					{
						int field = source.FieldNumber;
						do
							instance.partners.Add(source.ReadInt64());
						while (source.TryReadFieldHeader(field));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
							instance.partners.Add(source.ReadInt64());
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TRide();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// All three fields are written unconditionally. A rotation of (0, 0, 0) still costs six bytes:
	/// 08 00 10 00 18 00.
	/// </summary>
	private static void Write(sylefen.TRotation instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TRotation))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TRotation), instance.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(instance.dataID, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(instance.rotationType, dest);
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(instance.sort, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads dataID, rotationType and sort. Any other field is kept raw.
	/// </summary>
	private static sylefen.TRotation Read(sylefen.TRotation instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TRotation();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.dataID = source.ReadInt32();
					continue;
				case 2:
					instance.rotationType = source.ReadInt32();
					continue;
				case 3:
					instance.sort = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TRotation();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// setID is written even when it is 0. setName is skipped when empty, and itemIDs goes out
	/// unpacked as field-3 varints.
	/// </summary>
	private static void Write(sylefen.TSetItem instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TSetItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TSetItem), instance.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(instance.setID, dest);
		if (instance.setName != null && instance.setName != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.setName, dest);
		}
		foreach (int value in instance.itemIDs)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// itemIDs takes both encodings. setID and setName are assigned directly.
	/// </summary>
	private static sylefen.TSetItem Read(sylefen.TSetItem instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TSetItem();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.setID = source.ReadInt32();
					continue;
				case 2:
					instance.setName = source.ReadString();
					continue;
				case 3:
				{
					// The String wire type on field 3 marks the packed form. Any other wire type
					// is one ID per header.
					if (source.WireType != WireType.String)
					{
						int field = source.FieldNumber;
						do
							instance.itemIDs.Add(source.ReadInt32());
						while (source.TryReadFieldHeader(field));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
							instance.itemIDs.Add(source.ReadInt32());
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TSetItem();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Reads eleven Int32 fields, 1–11, each assigned straight from a varint. Other numbers are
	/// kept as extension data.
	/// </summary>
	private static sylefen.TUnitBase Read(sylefen.TUnitBase instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TUnitBase();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.dataID = source.ReadInt32();
					continue;
				case 2:
					instance.head = source.ReadInt32();
					continue;
				case 3:
					instance.left = source.ReadInt32();
					continue;
				case 4:
					instance.right = source.ReadInt32();
					continue;
				case 5:
					instance.shoes = source.ReadInt32();
					continue;
				case 6:
					instance.dress = source.ReadInt32();
					continue;
				case 7:
					instance.wing = source.ReadInt32();
					continue;
				case 8:
					instance.chatBalloon = source.ReadInt32();
					continue;
				case 9:
					instance.aura = source.ReadInt32();
					continue;
				case 10:
					instance.nameTag = source.ReadInt32();
					continue;
				case 11:
					instance.ring = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TUnitBase();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// point is written whenever it is non-null, even when empty, unlike arriveAction and
	/// arriveSound, which are skipped when empty. arriveDelay is a Fixed32 float, skipped at 0f.
	/// </summary>
	private static void Write(sylefen.TUnitMovePoint instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TUnitMovePoint))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TUnitMovePoint), instance.GetType());
		}
		if (instance.point != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(instance.point, dest);
		}
		if (instance.arriveAction != null && instance.arriveAction != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(instance.arriveAction, dest);
		}
		if (instance.arriveSound != null && instance.arriveSound != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(instance.arriveSound, dest);
		}
		if (instance.arriveDelay != 0f)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(instance.arriveDelay, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads three strings and one float. arriveDelay uses ReadSingle to match the Fixed32 write.
	/// </summary>
	private static sylefen.TUnitMovePoint Read(sylefen.TUnitMovePoint instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TUnitMovePoint();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.point = source.ReadString();
					continue;
				case 2:
					instance.arriveAction = source.ReadString();
					continue;
				case 3:
					instance.arriveSound = source.ReadString();
					continue;
				case 4:
					instance.arriveDelay = source.ReadSingle();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TUnitMovePoint();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes skillPoint and four stats as Int32 varints under fields 1–5, each skipped when zero.
	/// </summary>
	private static void Write(sylefen.TUnitPrivate instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TUnitPrivate))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TUnitPrivate), instance.GetType());
		}
		if (instance.skillPoint != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.skillPoint, dest);
		}
		if (instance.statAtt != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.statAtt, dest);
		}
		if (instance.statDex != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.statDex, dest);
		}
		if (instance.statInt != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.statInt, dest);
		}
		if (instance.statVit != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.statVit, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the five values by number.
	/// </summary>
	private static sylefen.TUnitPrivate Read(sylefen.TUnitPrivate instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TUnitPrivate();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.skillPoint = source.ReadInt32();
					continue;
				case 2:
					instance.statAtt = source.ReadInt32();
					continue;
				case 3:
					instance.statDex = source.ReadInt32();
					continue;
				case 4:
					instance.statInt = source.ReadInt32();
					continue;
				case 5:
					instance.statVit = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TUnitPrivate();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// quickSkillIDs is the only field, written unpacked as field-1 varints. An empty list writes
	/// no known field.
	/// </summary>
	private static void Write(sylefen.TUnitSettings instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TUnitSettings))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TUnitSettings), instance.GetType());
		}
		foreach (int value in instance.quickSkillIDs)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// quickSkillIDs accepts both the unpacked and the packed form, and the list is appended to.
	/// </summary>
	private static sylefen.TUnitSettings Read(sylefen.TUnitSettings instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TUnitSettings();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
				{
					// A String wire type means a packed block read value by value through
					// HasSubValue. Otherwise each field-1 varint is read one per header.
					if (source.WireType != WireType.String)
					{
						int field = source.FieldNumber;
						do
							instance.quickSkillIDs.Add(source.ReadInt32());
						while (source.TryReadFieldHeader(field));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
							instance.quickSkillIDs.Add(source.ReadInt32());
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TUnitSettings();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes only the nested options, as field 1, skipped when null.
	/// </summary>
	private static void Write(sylefen.UpdatedGameOptions instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.UpdatedGameOptions))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.UpdatedGameOptions), instance.GetType());
		}
		if (instance.options != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.options, dest);
			Write(instance.options, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// options is read into its existing object, or into a new one when options is null.
	/// </summary>
	private static sylefen.UpdatedGameOptions Read(sylefen.UpdatedGameOptions instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.UpdatedGameOptions();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.options = Read(instance.options, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.UpdatedGameOptions();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes only the nested player, as field 1, skipped when null.
	/// </summary>
	private static void Write(sylefen.UseItemResult instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.UseItemResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.UseItemResult), instance.GetType());
		}
		if (instance.player != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(instance.player, dest);
			Write(instance.player, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// A field-1 block is read into the current player. Other fields are kept as extension data.
	/// </summary>
	private static sylefen.UseItemResult Read(sylefen.UseItemResult instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.UseItemResult();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.player = Read(instance.player, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.UseItemResult();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// value is written only when true. A false value encodes the same as an absent one.
	/// </summary>
	private static void Write(sylefen.VoteCustomMap instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.VoteCustomMap))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.VoteCustomMap), instance.GetType());
		}
		if (instance.value)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.value, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads value from field 1 as a bool. A missing field leaves value as it was before the call.
	/// </summary>
	private static sylefen.VoteCustomMap Read(sylefen.VoteCustomMap instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.VoteCustomMap();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.value = source.ReadBoolean();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.VoteCustomMap();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
}
