/*
 * Protobuf-net serialization code for room messages: it writes JoinRoom fields to a ProtoWriter
 * and reads WelcomeRoom, RoomStateChanged and the TRoom graph beneath them from a ProtoReader.
 * Each Read overload loops over field headers, creates its instance lazily on the first field and
 * registers it with NoteObject, and reads a nested message by wrapping a recursive Read between
 * StartSubItem and EndSubItem. Field numbers that no case handles go to AppendExtensionData, so
 * they stay on the instance. Repeated fields are appended with Add to lists that must already
 * exist on the instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

// The room messages: JoinRoom that the client sends, the rooms (TRoom) that it receives.
public sealed partial class SyleFenSerializer : TypeModel
{
	/// <summary>
	/// Fields equal to zero are skipped, so a JoinRoom with roomID 0 and mode 0 writes only its
	/// extension data, and a reader keeps its own defaults for those fields.
	/// </summary>
	private static void Write(sylefen.JoinRoom instance, ProtoWriter dest)
	{
		// The exact type check rejects subclasses, because only JoinRoom's own fields would be
		// written for them.
		if (instance.GetType() != typeof(sylefen.JoinRoom))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.JoinRoom), instance.GetType());
		}
		if (instance.roomID != 0L)
		{
			// The header (field 1, varint wire type) has to come before the value it describes.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(instance.roomID, dest);
		}
		if (instance.mode != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.mode, dest);
		}
		// Writes back any unknown fields that were kept on the instance when it was read.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static sylefen.WelcomeRoom Read(sylefen.WelcomeRoom instance, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
		// the loop.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.WelcomeRoom();
				// Registers the new object with the reader before any of its fields are filled.
				ProtoReader.NoteObject(instance, source);
			}
			if (fieldNumber == 1)
			{
				// StartSubItem limits the reader to the length-delimited nested message, so the
				// recursive Read stops at its end; EndSubItem then returns the reader to the outer
				// message.
				SubItemToken token = ProtoReader.StartSubItem(source);
				// Passing the existing room merges a repeated field 1 into the same object instead
				// of replacing it.
				instance.room = Read(instance.room, source);
				ProtoReader.EndSubItem(token, source);
				continue;
			}
			source.AppendExtensionData(instance);
		}
		// An empty message still gives a new instance, so callers never receive null.
		if (instance == null)
		{
			instance = new sylefen.WelcomeRoom();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Same shape as the WelcomeRoom reader: only field 1, a nested TRoom, is handled.
	/// </summary>
	private static sylefen.RoomStateChanged Read(sylefen.RoomStateChanged instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.RoomStateChanged();
				ProtoReader.NoteObject(instance, source);
			}
			if (fieldNumber == 1)
			{
				SubItemToken token = ProtoReader.StartSubItem(source);
				instance.room = Read(instance.room, source);
				ProtoReader.EndSubItem(token, source);
				continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.RoomStateChanged();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Handles fields 1 to 28. For a scalar field that appears twice, the last value wins; list
	/// fields keep appending.
	/// </summary>
	private static sylefen.TRoom Read(sylefen.TRoom instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TRoom();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.id = source.ReadInt64();
					continue;
				case 2:
					instance.secret = source.ReadString();
					continue;
				case 3:
					instance.name = source.ReadString();
					continue;
				case 4:
					instance.state = source.ReadInt32();
					continue;
				case 5:
					instance.maxPlayers = source.ReadInt32();
					continue;
				case 6:
					instance.mode = source.ReadInt32();
					continue;
				case 7:
					// The players list is never cleared, so merging into an existing room adds to
					// the players it already has.
					ReadPlayers(instance.players, source);
					continue;
				case 8:
					instance.masterPlayerID = source.ReadInt64();
					continue;
				case 9:
					instance.round = source.ReadInt32();
					continue;
				case 10:
					instance.maxRound = source.ReadInt32();
					continue;
				case 11:
					instance.timer = source.ReadInt32();
					continue;
				case 12:
					instance.winnerTeam = source.ReadInt32();
					continue;
				case 13:
					ReadInt32s(instance.scores, source);
					continue;
				case 14:
				{
					// TryReadFieldHeader consumes the next header only when it has the same field
					// number, so a run of consecutive records is read here in one pass, and a
					// later non-adjacent occurrence comes back through the switch.
					int field = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// default(TDefenseRecord) is null, so each record becomes a fresh object
						// rather than merging into a previous one.
						instance.defenseRecords.Add(Read(default(sylefen.TDefenseRecord), source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(field));
					continue;
				}
				case 15:
					instance.enableItemTile = source.ReadBoolean();
					continue;
				case 16:
					instance.creatorID = source.ReadInt64();
					continue;
				case 17:
					instance.voteCount = source.ReadInt32();
					continue;
				case 18:
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Merges into any existing custom settings, as with room above.
					instance.custom = Read(instance.custom, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				case 19:
					instance.selectedMap = source.ReadInt32();
					continue;
				case 20:
					ReadInt32s(instance.modeRounds, source);
					continue;
				case 21:
					ReadInt32s(instance.modeMaps, source);
					continue;
				case 22:
					ReadPlayers(instance.observers, source);
					continue;
				case 23:
					instance.allowObservation = source.ReadBoolean();
					continue;
				case 24:
					// couplePairs accepts both encodings: values [5, 7] come either as two varint
					// headers for field 24 or as one String-wire block holding both varints.
					if (source.WireType != WireType.String)
					{
						int field = source.FieldNumber;
						do
							instance.couplePairs.Add(source.ReadInt64());
						while (source.TryReadFieldHeader(field));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// HasSubValue stays true while bytes remain in the packed block.
						while (ProtoReader.HasSubValue(WireType.Variant, source))
							instance.couplePairs.Add(source.ReadInt64());
						ProtoReader.EndSubItem(token, source);
					}
					continue;
				case 25:
					instance.isSubRoom = source.ReadBoolean();
					continue;
				case 26:
					instance.curPlayersCount = source.ReadInt32();
					continue;
				case 27:
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					instance.singleModeInfo = Read(instance.singleModeInfo, source);
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				case 28:
					instance.isVip = source.ReadBoolean();
					continue;
			}
			// Reached only for field numbers the switch does not handle; those bytes are kept as
			// extension data instead of being dropped.
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TRoom();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	// A repeated TPlayer field: each occurrence appends one player, read from default.
	private static void ReadPlayers(List<sylefen.TPlayer> list, ProtoReader source)
	{
		// The field number is captured first, so later matching headers are consumed only while
		// they repeat this same field.
		int field = source.FieldNumber;
		do
		{
			SubItemToken token = ProtoReader.StartSubItem(source);
			list.Add(Read(default(sylefen.TPlayer), source));
			ProtoReader.EndSubItem(token, source);
		}
		while (source.TryReadFieldHeader(field));
	}

	// A repeated int field, unpacked (a header per value) or packed (one length-delimited block).
	private static void ReadInt32s(List<int> list, ProtoReader source)
	{
		// A wire type other than String means one varint per header; String means a packed block
		// of varints.
		if (source.WireType != WireType.String)
		{
			int field = source.FieldNumber;
			do
				list.Add(source.ReadInt32());
			while (source.TryReadFieldHeader(field));
		}
		else
		{
			SubItemToken token = ProtoReader.StartSubItem(source);
			while (ProtoReader.HasSubValue(WireType.Variant, source))
				list.Add(source.ReadInt32());
			ProtoReader.EndSubItem(token, source);
		}
	}

	/// <summary>
	/// Fields 1 to 6; time (field 3) is read with ReadSingle as a float.
	/// </summary>
	private static sylefen.TDefenseRecord Read(sylefen.TDefenseRecord instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TDefenseRecord();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.members = source.ReadString();
					continue;
				case 2:
					instance.round = source.ReadInt32();
					continue;
				case 3:
					instance.time = source.ReadSingle();
					continue;
				case 4:
					instance.rank = source.ReadInt32();
					continue;
				case 5:
					instance.mine = source.ReadBoolean();
					continue;
				case 6:
					instance.score = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TDefenseRecord();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Nested under TRoom field 18; any field numbers beyond 1 to 6 are kept as extension data.
	/// </summary>
	private static sylefen.TRoomCustom Read(sylefen.TRoomCustom instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TRoomCustom();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.desc = source.ReadString();
					continue;
				case 2:
					instance.maxPlayers = source.ReadInt32();
					continue;
				case 3:
					instance.humanSight = source.ReadInt32();
					continue;
				case 4:
					instance.allowArrow = source.ReadBoolean();
					continue;
				case 5:
					instance.gameMode = source.ReadInt32();
					continue;
				case 6:
					instance.gameTime = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TRoomCustom();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Nested under TRoom field 27; field 4 fills the inventory list with TSingleItem entries.
	/// </summary>
	private static sylefen.TSingleModeInfo Read(sylefen.TSingleModeInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TSingleModeInfo();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.episode = source.ReadInt32();
					continue;
				case 2:
					instance.hasSaveData = source.ReadBoolean();
					continue;
				case 3:
					instance.waitingField = source.ReadInt32();
					continue;
				case 4:
				{
					// Consecutive inventory entries are read in one pass, each into a new
					// TSingleItem.
					int field = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						instance.inventory.Add(Read(default(sylefen.TSingleItem), source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(field));
					continue;
				}
				case 5:
					instance.trophy = source.ReadInt32();
					continue;
				case 6:
					instance.maxTrophy = source.ReadInt32();
					continue;
				case 7:
					instance.needGasAmount = source.ReadInt32();
					continue;
				case 8:
					instance.normalQuit = source.ReadBoolean();
					continue;
				case 9:
					instance.playTime = source.ReadSingle();
					continue;
				case 10:
					instance.startMap = source.ReadInt32();
					continue;
				case 11:
					instance.progressPercent = source.ReadInt32();
					continue;
				case 12:
					instance.reviveItemBonus = source.ReadBoolean();
					continue;
				case 13:
					instance.hasCleared = source.ReadBoolean();
					continue;
				case 14:
					instance.savedTrophy = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TSingleModeInfo();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Leaf message with itemID and amount only; it has no nested reads.
	/// </summary>
	private static sylefen.TSingleItem Read(sylefen.TSingleItem instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TSingleItem();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.itemID = source.ReadInt32();
					continue;
				case 2:
					instance.amount = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TSingleItem();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
}
