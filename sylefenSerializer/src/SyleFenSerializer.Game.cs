/*
 * Converts the game-scene message objects to and from protobuf bytes with protobuf-net's low-level
 * ProtoWriter and ProtoReader, as part of the partial SyleFenSerializer type model. Each Write
 * method rejects subclasses and writes its fields in field-number order. Most fields are left out
 * when they hold their zero value, but a few are always written. A nested message goes between a
 * paired StartSubItem and EndSubItem, and any unknown fields held on the instance are written
 * last. Each Read method loops over field headers, creates the object when the first header
 * arrives, and sends unmatched fields to extension data. It still returns a new object when the
 * payload has no fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

// The game scene's messages: the units, skills, item tiles, fields, map objects and single story that the client
// receives, and the shot, hit and item tile request that it sends.
public sealed partial class SyleFenSerializer : TypeModel
{
	/// <summary>
	/// Writes field 1 as a length-prefixed nested message and field 2 as a varint. A null skill and
	/// a zero targetPlayerID are left off the wire, so a reader treats them as absent rather than
	/// as explicit values.
	/// </summary>
	private static void Write(sylefen.ShotSkill instance, ProtoWriter dest)
	{
		// Only the exact type is accepted, because this method writes only the members listed
		// here; for any subclass, ThrowUnexpectedSubtype raises an error instead of writing a
		// partial encoding.
		if (instance.GetType() != typeof(sylefen.ShotSkill))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.ShotSkill), instance.GetType());
		}
		if (instance.skill != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			// The token from StartSubItem must be handed back to EndSubItem on the same writer,
			// which closes the length-prefixed block. The compile-time type of skill picks which
			// Write overload runs in between.
			SubItemToken token = ProtoWriter.StartSubItem(instance.skill, dest);
			Write(instance.skill, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// The header for field 2 with the Variant wire type is the single byte 0x10, which is (2
		// << 3) | 0. A value such as 300 then follows as the two bytes 0xAC 0x02.
		if (instance.targetPlayerID != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(instance.targetPlayerID, dest);
		}
		// Fields that an earlier Read could not match were kept on the instance. Appending them
		// last lets them survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Unlike the later fields, skillID is written even when it is 0. Every encoded TShotSkill
	/// therefore starts with at least the two bytes 0x08 0x00.
	/// </summary>
	private static void Write(sylefen.TShotSkill instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.TShotSkill))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TShotSkill), instance.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(instance.skillID, dest);
		if (instance.unitID != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(instance.unitID, dest);
		}
		// position and direction are written unpacked, one Fixed32 entry per float. A
		// three-element list costs 3 × (1 header byte + 4 value bytes) = 15 bytes.
		WriteFloats(3, instance.position, dest);
		WriteFloats(4, instance.direction, dest);
		if (instance.arrowSkinID != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.arrowSkinID, dest);
		}
		// A bool goes out only when true, so field 6 never carries false on the wire. A reader
		// that sees no field 6 leaves special as it was.
		if (instance.special)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(instance.special, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static void Write(sylefen.SelfAttacked instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.SelfAttacked))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.SelfAttacked), instance.GetType());
		}
		if (instance.attackerID != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(instance.attackerID, dest);
		}
		if (instance.damage != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.damage, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// name is written unconditionally, even when it is empty. The two float lists follow through
	/// WriteFloats as fields 2 and 3.
	/// </summary>
	private static void Write(sylefen.RequestItemTileAction instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.RequestItemTileAction))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.RequestItemTileAction), instance.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		ProtoWriter.WriteString(instance.name, dest);
		WriteFloats(2, instance.position, dest);
		WriteFloats(3, instance.playerPosition, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	// A repeated float field, unpacked: each value under its own header, 4 raw bytes.
	private static void WriteFloats(int field, List<float> values, ProtoWriter dest)
	{
		// An empty list writes nothing, so the field is absent on the wire. The list itself must
		// not be null, because foreach over a null reference throws NullReferenceException.
		foreach (float value in values)
		{
			ProtoWriter.WriteFieldHeader(field, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value, dest);
		}
	}

	/// <summary>
	/// Field 1 is the only known field, and it holds a nested message. The object is created only
	/// when the first header arrives, so an instance the caller passes in is filled in place rather
	/// than replaced.
	/// </summary>
	private static sylefen.UnitJoined Read(sylefen.UnitJoined instance, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Any positive result is the next field number.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.UnitJoined();
				ProtoReader.NoteObject(instance, source);
			}
			if (fieldNumber == 1)
			{
				SubItemToken token = ProtoReader.StartSubItem(source);
				// Passing the current unit means a second field-1 block is read into the same
				// object instead of a new one. A new object is made only while unit is still null.
				instance.unit = Read(instance.unit, source);
				ProtoReader.EndSubItem(token, source);
				continue;
			}
			// Any field number the code above does not handle is stored raw on the instance
			// instead of being skipped.
			source.AppendExtensionData(instance);
		}
		// This branch runs only when the payload held no fields at all, for example zero bytes.
		// The method still returns a new, empty object, so its result is never null.
		if (instance == null)
		{
			instance = new sylefen.UnitJoined();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static sylefen.UnitAttacked Read(sylefen.UnitAttacked instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.UnitAttacked();
				ProtoReader.NoteObject(instance, source);
			}
			// Each case ends with continue, so only field numbers outside 1–4 fall through to
			// extension data. If a number repeats, the last value read wins.
			switch (fieldNumber)
			{
				case 1:
					instance.attackerID = source.ReadInt64();
					continue;
				case 2:
					instance.unitID = source.ReadInt64();
					continue;
				case 3:
					instance.skillID = source.ReadInt32();
					continue;
				case 4:
					instance.hp = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.UnitAttacked();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static sylefen.ShowEffect Read(sylefen.ShowEffect instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.ShowEffect();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.name = source.ReadString();
					continue;
				case 2:
					instance.skippable = source.ReadBoolean();
					continue;
				case 3:
					instance.duration = source.ReadSingle();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.ShowEffect();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static sylefen.PutItemTile Read(sylefen.PutItemTile instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.PutItemTile();
				ProtoReader.NoteObject(instance, source);
			}
			if (fieldNumber == 1)
			{
				SubItemToken token = ProtoReader.StartSubItem(source);
				instance.itemTile = Read(instance.itemTile, source);
				ProtoReader.EndSubItem(token, source);
				continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.PutItemTile();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// x, y, tileID, scaleX and scaleY are plain Int32 varints. A field missing from the payload
	/// keeps whatever the object held before, so a reused instance is not reset.
	/// </summary>
	private static sylefen.TItemTile Read(sylefen.TItemTile instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.TItemTile();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.x = source.ReadInt32();
					continue;
				case 2:
					instance.y = source.ReadInt32();
					continue;
				case 3:
					instance.tileID = source.ReadInt32();
					continue;
				case 4:
					instance.scaleX = source.ReadInt32();
					continue;
				case 5:
					instance.scaleY = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TItemTile();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static sylefen.FieldUpdated Read(sylefen.FieldUpdated instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.FieldUpdated();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.dataID = source.ReadInt32();
					continue;
				case 2:
					instance.level = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.FieldUpdated();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static sylefen.EventTouched Read(sylefen.EventTouched instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.EventTouched();
				ProtoReader.NoteObject(instance, source);
			}
			switch (fieldNumber)
			{
				case 1:
					instance.name = source.ReadString();
					continue;
				case 2:
					instance.skillID = source.ReadInt32();
					continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.EventTouched();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static sylefen.SendSingleModeInfo Read(sylefen.SendSingleModeInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.SendSingleModeInfo();
				ProtoReader.NoteObject(instance, source);
			}
			if (fieldNumber == 1)
			{
				SubItemToken token = ProtoReader.StartSubItem(source);
				instance.info = Read(instance.info, source);
				ProtoReader.EndSubItem(token, source);
				continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.SendSingleModeInfo();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	private static sylefen.SendBestSingleRecords Read(sylefen.SendBestSingleRecords instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new sylefen.SendBestSingleRecords();
				ProtoReader.NoteObject(instance, source);
			}
			if (fieldNumber == 1)
			{
				SubItemToken token = ProtoReader.StartSubItem(source);
				// default passes null, so each field-1 block becomes a brand-new element that is
				// added to infos. That gives one element per pass of the outer loop. infos must
				// already exist, since Add is called on it directly.
				instance.infos.Add(Read(default(sylefen.TSingleModeInfo), source));
				ProtoReader.EndSubItem(token, source);
				continue;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.SendBestSingleRecords();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
}
