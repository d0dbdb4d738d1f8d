/*
 * Converts game unit records to and from the protocol buffers wire format using protobuf-net's
 * ProtoWriter and ProtoReader. Each Write overload emits a member as a field header plus value,
 * and skips members that hold their default. Nested objects go to the matching Write overload
 * inside a length-prefixed sub-item. Each Read overload loops over field headers, dispatches on
 * field number, and fills either the instance passed in or one it creates on the first field.
 * Field numbers Read does not recognise are stored as extension data on the object, and Write
 * appends them after the known fields, so they survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;

public sealed partial class SyleFenSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes every set member of a TUnit in ascending field-number order, followed by any
	/// extension data. The instance must be non-null, because GetType is called on it before
	/// anything else.
	/// </summary>
	private static void Write(sylefen.TUnit instance, ProtoBuf.ProtoWriter writer) {
		// Only the exact TUnit type is accepted; a derived instance throws instead of having only
		// its TUnit part written.
		if (instance.GetType() != typeof(sylefen.TUnit))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TUnit), instance.GetType());
		long id = instance.id;
		// A zero id is left out entirely, so Read leaves the target's id at whatever value it
		// already holds instead of setting it to zero.
		if (id != 0L)
		{
			// Variant wire type means a varint. For example, id 300 becomes header byte 0x08
			// (field 1 shifted left by 3, wire type 0), then 0xAC 0x02.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(id, writer);
		}
		int type = instance.type;
		if (type != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		}
		int state = instance.state;
		if (state != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(state, writer);
		}
		// Null and empty lists both write nothing, so a reader cannot tell them apart.
		List<float> position = instance.position;
		if (position != null)
		{
			// Elements are written unpacked, with one header per float. For example, three
			// positions produce three field-4 headers, each followed by 4 bytes.
			foreach (float current in position)
			{
				// The Fixed32 header for field 4 is the single byte 0x25 (4 shifted left by 3 is
				// 32, plus wire type 5), and each float takes exactly four bytes after it.
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
				ProtoBuf.ProtoWriter.WriteSingle(current, writer);
			}
		}
		List<float> direction = instance.direction;
		if (direction != null)
		{
			foreach (float current in direction)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
				ProtoBuf.ProtoWriter.WriteSingle(current, writer);
			}
		}
		string name = instance.name;
		// Null and "" are both skipped, so an empty name never reaches the stream.
		if (name != null && name != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		int hp = instance.hp;
		if (hp != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(hp, writer);
		}
		int maxHP = instance.maxHP;
		if (maxHP != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(maxHP, writer);
		}
		// Field numbers jump from 8 to 11 and from 13 to 17. On read, the unused numbers fall
		// through to the extension-data path.
		int level = instance.level;
		if (level != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(level, writer);
		}
		int exp = instance.exp;
		if (exp != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
		}
		int maxEXP = instance.maxEXP;
		if (maxEXP != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(maxEXP, writer);
		}
		int enemyTag = instance.enemyTag;
		if (enemyTag != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(enemyTag, writer);
		}
		// @base is written as a length-delimited nested message (wire type String) rather than
		// flattened into this message's fields.
		sylefen.TUnitBase base_ = instance.@base;
		if (base_ != null)
		{
			// Field 18 with wire type 2 gives tag 146, which needs two varint bytes (0x92 0x01)
			// because it exceeds 127.
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
			// StartSubItem and EndSubItem bracket the nested write so the writer can record the
			// sub-message length. The token must go back to EndSubItem, and brackets must close in
			// the order they were opened.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(base_, writer);
			SyleFenSerializer.Write(base_, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		sylefen.TUnitAssets assets = instance.assets;
		if (assets != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(assets, writer);
			SyleFenSerializer.Write(assets, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		sylefen.TUnitPrivate private_ = instance.@private;
		if (private_ != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(private_, writer);
			SyleFenSerializer.Write(private_, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		sylefen.TUnitSettings settings = instance.settings;
		if (settings != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(settings, writer);
			SyleFenSerializer.Write(settings, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		int moveSpeed = instance.moveSpeed;
		if (moveSpeed != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(moveSpeed, writer);
		}
		// The default for playerID is -1, not 0, so a zero playerID is written and only -1 is
		// omitted. The same rule holds for tag, visibleEnemyTag and specialActionID.
		long playerID = instance.playerID;
		if (playerID != -1L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(playerID, writer);
		}
		int tag = instance.tag;
		if (tag != -1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(tag, writer);
		}
		int visibleEnemyTag = instance.visibleEnemyTag;
		if (visibleEnemyTag != -1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(visibleEnemyTag, writer);
		}
		int flag = instance.flag;
		if (flag != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(flag, writer);
		}
		int fieldID = instance.fieldID;
		if (fieldID != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(fieldID, writer);
		}
		sylefen.TPet pet = instance.pet;
		if (pet != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(pet, writer);
			SyleFenSerializer.Write(pet, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		int maxSpeed = instance.maxSpeed;
		if (maxSpeed != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(maxSpeed, writer);
		}
		int specialActionID = instance.specialActionID;
		if (specialActionID != -1)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(specialActionID, writer);
		}
		sylefen.TRide ride = instance.ride;
		if (ride != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(ride, writer);
			SyleFenSerializer.Write(ride, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		int duringCloset = instance.duringCloset;
		if (duringCloset != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(duringCloset, writer);
		}
		bool useFixedDirection = instance.useFixedDirection;
		// Only true is written; false is the omitted default.
		if (useFixedDirection)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(useFixedDirection, writer);
		}
		float fixedDirectionX = instance.fixedDirectionX;
		// The != 0f test skips both 0f and -0f, because they compare equal. NaN is not equal to
		// 0f, so a NaN direction is written.
		if (fixedDirectionX != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(fixedDirectionX, writer);
		}
		float fixedDirectionY = instance.fixedDirectionY;
		if (fixedDirectionY != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(fixedDirectionY, writer);
		}
		// Each buff is written as its own unpacked varint. Under the protocol buffers encoding, a
		// negative int32 written as a varint takes ten bytes.
		List<int> buffs = instance.buffs;
		if (buffs != null)
		{
			foreach (int current in buffs)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(current, writer);
			}
		}
		List<int> buffParams = instance.buffParams;
		if (buffParams != null)
		{
			foreach (int current in buffParams)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(current, writer);
			}
		}
		// Each move point becomes a separate field-38 sub-message, written in list order.
		List<sylefen.TUnitMovePoint> movePoints = instance.movePoints;
		if (movePoints != null)
		{
			foreach (sylefen.TUnitMovePoint current in movePoints)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				SyleFenSerializer.Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Extension data that Read captured for this instance is written after all known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Fills instance, or a new TUnit if instance is null, and returns it. ReadFieldHeader returns
	/// 0 at the end of the input or the end of the enclosing sub-item, and that ends the loop.
	/// </summary>
	private static sylefen.TUnit Read(sylefen.TUnit instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldHeader)
			{
				case 1:
				{
					// The TUnit is created on the first field and registered with the reader
					// through NoteObject. Every case repeats this step, because any field can
					// arrive first.
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.id = reader.ReadInt64();
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.type = reader.ReadInt32();
					continue;
				}
				case 3:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.state = reader.ReadInt32();
					continue;
				}
				case 4:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// When the list already exists, values are appended to it, so reading into an
					// instance that already has positions extends them rather than replacing them.
					List<float> position = instance.position;
					if (position == null)
						position = new List<float>();
					// Both encodings are accepted. With a non-String wire type the elements are
					// unpacked, and TryReadFieldHeader consumes the next header only when it
					// carries the same field number. For example, three consecutive field-4 floats
					// are read in a single do-while pass.
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							position.Add(reader.ReadSingle());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// A String wire type marks the packed form: one length-prefixed block of
						// 4-byte floats. HasSubValue stays true while bytes remain in that block.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, reader))
						{
							position.Add(reader.ReadSingle());
						}
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 5:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					List<float> direction = instance.direction;
					if (direction == null)
						direction = new List<float>();
					// Decodes direction with the same packed-or-unpacked logic used for position.
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							direction.Add(reader.ReadSingle());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, reader))
						{
							direction.Add(reader.ReadSingle());
						}
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 6:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// The name is replaced only when ReadString yields a value, so a null result
					// leaves the existing name in place.
					string value = reader.ReadString();
					if (value != null)
						instance.name = value;
					continue;
				}
				case 7:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.hp = reader.ReadInt32();
					continue;
				}
				case 8:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.maxHP = reader.ReadInt32();
					continue;
				}
				case 11:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.level = reader.ReadInt32();
					continue;
				}
				case 12:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.exp = reader.ReadInt32();
					continue;
				}
				case 13:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.maxEXP = reader.ReadInt32();
					continue;
				}
				case 17:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.enemyTag = reader.ReadInt32();
					continue;
				}
				case 18:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// The existing @base is passed in so the stream's fields are merged into it.
					// Members absent from the nested message keep their current values.
					sylefen.TUnitBase existing = instance.@base;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					sylefen.TUnitBase value = SyleFenSerializer.Read(existing, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					// The field is assigned only for a non-null result. An existing @base is
					// updated in place; otherwise it takes the object Read returned.
					if (value != null)
						instance.@base = value;
					continue;
				}
				case 19:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// Same merge pattern as @base: the nested assets are read into the current
					// object when one exists.
					sylefen.TUnitAssets existing = instance.assets;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					sylefen.TUnitAssets value = SyleFenSerializer.Read(existing, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null)
						instance.assets = value;
					continue;
				}
				case 20:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					sylefen.TUnitPrivate existing = instance.@private;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					sylefen.TUnitPrivate value = SyleFenSerializer.Read(existing, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null)
						instance.@private = value;
					continue;
				}
				case 21:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					sylefen.TUnitSettings existing = instance.settings;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					sylefen.TUnitSettings value = SyleFenSerializer.Read(existing, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null)
						instance.settings = value;
					continue;
				}
				case 22:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.moveSpeed = reader.ReadInt32();
					continue;
				}
				case 23:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.playerID = reader.ReadInt64();
					continue;
				}
				case 24:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.tag = reader.ReadInt32();
					continue;
				}
				case 25:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.visibleEnemyTag = reader.ReadInt32();
					continue;
				}
				case 26:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.flag = reader.ReadInt32();
					continue;
				}
				case 27:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.fieldID = reader.ReadInt32();
					continue;
				}
				case 28:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// The pet sub-message merges into any TPet the unit already holds, the same
					// way @base does.
					sylefen.TPet existing = instance.pet;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					sylefen.TPet value = SyleFenSerializer.Read(existing, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null)
						instance.pet = value;
					continue;
				}
				case 29:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.maxSpeed = reader.ReadInt32();
					continue;
				}
				case 30:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.specialActionID = reader.ReadInt32();
					continue;
				}
				case 31:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					sylefen.TRide existing = instance.ride;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					sylefen.TRide value = SyleFenSerializer.Read(existing, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null)
						instance.ride = value;
					continue;
				}
				case 32:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.duringCloset = reader.ReadInt32();
					continue;
				}
				case 33:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// A boolean arrives as a varint, and ReadBoolean turns it into a bool.
					instance.useFixedDirection = reader.ReadBoolean();
					continue;
				}
				case 34:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.fixedDirectionX = reader.ReadSingle();
					continue;
				}
				case 35:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.fixedDirectionY = reader.ReadSingle();
					continue;
				}
				case 36:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					List<int> buffs = instance.buffs;
					if (buffs == null)
						buffs = new List<int>();
					// Buffs accept both the packed and unpacked forms. The packed block holds
					// varints, so HasSubValue checks for the Variant type here instead of Fixed32.
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							buffs.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
						{
							buffs.Add(reader.ReadInt32());
						}
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 37:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					List<int> buffParams = instance.buffParams;
					if (buffParams == null)
						buffParams = new List<int>();
					// Uses the same dual-encoding handling as buffs, reading field 37 into
					// buffParams.
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							buffParams.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
						{
							buffParams.Add(reader.ReadInt32());
						}
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 38:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnit();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					// Move points only come in unpacked form, because nested messages cannot be
					// packed. Each repeated field-38 header starts another sub-item.
					List<sylefen.TUnitMovePoint> list = instance.movePoints;
					if (list == null)
						list = new List<sylefen.TUnitMovePoint>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// null is passed every time, so each element is a freshly created
						// TUnitMovePoint. Existing list entries are never merged into; new
						// elements are appended after them.
						sylefen.TUnitMovePoint value = SyleFenSerializer.Read((sylefen.TUnitMovePoint)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(value);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
			}
			// Any field number with no case, such as 9 or 14, lands here. The instance is created
			// if needed, and the raw field is kept as extension data.
			if (instance == null)
			{
				instance = new sylefen.TUnit();
				ProtoBuf.ProtoReader.NoteObject(instance, reader);
			}
			reader.AppendExtensionData(instance);
		}
		// Input with no fields, or an empty sub-item, still produces a new TUnit, so Read does not
		// return null.
		if (instance == null)
		{
			instance = new sylefen.TUnit();
			ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes the two money counts as varints, omitting whichever is zero, then appends extension
	/// data. The instance must be exactly TUnitAssets.
	/// </summary>
	private static void Write(sylefen.TUnitAssets instance, ProtoBuf.ProtoWriter writer) {
		if (instance.GetType() != typeof(sylefen.TUnitAssets))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TUnitAssets), instance.GetType());
		int gameMoney = instance.gameMoney;
		if (gameMoney != 0)
		{
			// For example, gameMoney 5 is written as the bytes 0x08 0x05.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(gameMoney, writer);
		}
		int cashMoney = instance.cashMoney;
		if (cashMoney != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(cashMoney, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Uses the same lazy-create, dispatch and extension-data loop as the TUnit reader, over fields
	/// 1 and 2. Empty input still returns a new object.
	/// </summary>
	private static sylefen.TUnitAssets Read(sylefen.TUnitAssets instance, ProtoBuf.ProtoReader reader) {
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldHeader)
			{
				case 1:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnitAssets();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.gameMoney = reader.ReadInt32();
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						instance = new sylefen.TUnitAssets();
						ProtoBuf.ProtoReader.NoteObject(instance, reader);
					}
					instance.cashMoney = reader.ReadInt32();
					continue;
				}
			}
			// Unknown fields are preserved on this object so its Write can append them again.
			if (instance == null)
			{
				instance = new sylefen.TUnitAssets();
				ProtoBuf.ProtoReader.NoteObject(instance, reader);
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new sylefen.TUnitAssets();
			ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes the eleven TUnitBase int members as varint fields 1 to 11 in order, skipping each
	/// zero, then appends extension data. Only the exact TUnitBase type is accepted.
	/// </summary>
	private static void Write(sylefen.TUnitBase instance, ProtoBuf.ProtoWriter writer) {
		if (instance.GetType() != typeof(sylefen.TUnitBase))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.TUnitBase), instance.GetType());
		int dataID = instance.dataID;
		// Zero is the omitted default for all eleven members, so a zero here cannot be told apart
		// from an absent field when read back.
		if (dataID != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(dataID, writer);
		}
		int head = instance.head;
		if (head != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(head, writer);
		}
		int left = instance.left;
		if (left != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(left, writer);
		}
		int right = instance.right;
		if (right != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(right, writer);
		}
		int shoes = instance.shoes;
		if (shoes != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(shoes, writer);
		}
		int dress = instance.dress;
		if (dress != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(dress, writer);
		}
		int wing = instance.wing;
		if (wing != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(wing, writer);
		}
		int chatBalloon = instance.chatBalloon;
		if (chatBalloon != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(chatBalloon, writer);
		}
		int aura = instance.aura;
		if (aura != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(aura, writer);
		}
		int nameTag = instance.nameTag;
		if (nameTag != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(nameTag, writer);
		}
		int ring = instance.ring;
		if (ring != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(ring, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
}
