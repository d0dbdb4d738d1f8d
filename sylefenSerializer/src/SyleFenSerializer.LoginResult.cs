/*
 * Decodes and encodes protocol buffer messages for several sylefen types using protobuf-net's
 * low-level ProtoReader and ProtoWriter, inside a partial TypeModel subclass whose Read and Write
 * overloads are chosen by the C# parameter type. Each Read loops over field headers until the
 * reader returns 0 and dispatches on the field number. It creates the target object on the first
 * field it sees and registers it with NoteObject. Nested messages are read by calling the matching
 * Read overload between StartSubItem and EndSubItem, which bound the read to the sub-message's
 * length prefix. Fields with unhandled numbers go to AppendExtensionData on read, and each Write
 * ends by appending the instance's extension data, so unhandled fields are carried back out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using sylefen;

public sealed partial class SyleFenSerializer : TypeModel
{
    /// <summary>
    /// Fills the given LoginResult from the current message, or a new one when instance is null.
    /// When an existing object is passed, the stream is merged into it: scalar fields present in
    /// the stream overwrite their values, and fields absent from the stream keep theirs. The method
    /// never returns null; if the message has no fields at all, an empty LoginResult is created
    /// after the loop.
    /// </summary>
    private static LoginResult Read(global::sylefen.LoginResult instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the number from the last header read. The wire type of that header is read
        // separately from source.WireType where a case needs it.
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message, or at the end of the enclosing
        // sub-item when this Read is nested, and that ends the loop. Each header also sets
        // source.FieldNumber and source.WireType for the case that handles it.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Fields may arrive in any order, and a number may repeat, so each case handles one
            // field independently. Numbers not listed fall through to default.
            switch (fieldNumber)
            {
                case 1:
                {
                    // Every case repeats this lazy creation, so the object is built only when the
                    // first field arrives, whichever field that is.
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        // NoteObject registers the new object with the reader straight after
                        // construction, before any nested Read below can run, for protobuf-net's
                        // reference tracking.
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // A plain int32 varint. A later field 1 in the same stream replaces this
                    // value; a negative status occupies ten bytes on the wire because int32 is not
                    // zigzag-encoded.
                    instance.status = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Strings are length-delimited. If ReadString yields null, the assignment is
                    // skipped and any message already on the instance stays.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.message = text;
                    }
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The current player is passed in so that a second field 3 merges into the
                    // TPlayer already read instead of discarding it. For example, if field 3
                    // appears twice, each time carrying a different player field, the result is
                    // one TPlayer holding both.
                    global::sylefen.TPlayer player = instance.player;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. The token it returns must be handed back to EndSubItem once the
                    // nested Read has finished, which restores the outer limit.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The TPlayer overload of Read is picked by the argument type. It stops at the
                    // sub-item boundary because ReadFieldHeader returns 0 there.
                    global::sylefen.TPlayer result = Read(player, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The field is replaced only with a non-null result, so a null return leaves
                    // the existing player in place.
                    if (result != null)
                    {
                        instance.player = result;
                    }
                    break;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Booleans travel as varints under the Variant wire type.
                    instance.turnHackDetector = source.ReadBoolean();
                    break;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.customButtonName = text;
                    }
                    break;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.customButtonURL = text;
                    }
                    break;
                }
                case 7:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.noticeText = text;
                    }
                    break;
                }
                case 8:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Same merge pattern as field 3: the existing clan is passed to the nested
                    // Read, and the result is stored only when it is non-null.
                    global::sylefen.TClan clan = instance.clan;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::sylefen.TClan result = Read(clan, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (result != null)
                    {
                        instance.clan = result;
                    }
                    break;
                }
                case 9:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 9 follows the merge pattern for the channel.
                    global::sylefen.TChannel channel = instance.channel;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::sylefen.TChannel result = Read(channel, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (result != null)
                    {
                        instance.channel = result;
                    }
                    break;
                }
                case 10:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 10 follows the merge pattern for the notice event.
                    global::sylefen.TNoticeEvent noticeEvent = instance.noticeEvent;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::sylefen.TNoticeEvent result = Read(noticeEvent, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (result != null)
                    {
                        instance.noticeEvent = result;
                    }
                    break;
                }
                case 11:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Read as a plain int32 varint, like status.
                    instance.dayContinued = source.ReadInt32();
                    break;
                }
                case 12:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 12 and the string fields after it use the same null guard as message.
                    // An empty string is assigned as it is.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.noticeImage = text;
                    }
                    break;
                }
                case 13:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.ssoToken = text;
                    }
                    break;
                }
                case 14:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.oldSeasonName = text;
                    }
                    break;
                }
                case 15:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.currentSeasonName = text;
                    }
                    break;
                }
                case 16:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.noticeImageLink = text;
                    }
                    break;
                }
                case 17:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.exitADLink = text;
                    }
                    break;
                }
                case 18:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Repeated string field. The list the instance already holds is reused, so new
                    // entries follow any it already has. When that list is null, a fresh list is
                    // created locally.
                    List<string> list = instance.crossRewardAppIDs;
                    if (list == null)
                    {
                        list = new List<string>();
                    }
                    // The field number is saved because TryReadFieldHeader consumes the next
                    // header only when it carries this same number. For example, with three
                    // consecutive field-18 entries "a", "b", "c" followed by field 19, the loop
                    // adds three strings and stops. The field-19 header is left for
                    // ReadFieldHeader in the outer loop.
                    int field = source.FieldNumber;
                    do
                    {
                        // The first entry is read before TryReadFieldHeader is tried, because its
                        // header was already consumed by the outer loop.
                        list.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field));
                    break;
                }
                case 19:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.openLadder = source.ReadBoolean();
                    break;
                }
                case 20:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.inviteRoomOption = source.ReadBoolean();
                    break;
                }
                case 21:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.addFriendOption = source.ReadBoolean();
                    break;
                }
                case 22:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.showNoticeIOS = source.ReadBoolean();
                    break;
                }
                case 23:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.showCouponIOS = source.ReadBoolean();
                    break;
                }
                case 24:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Repeated message field. The loop shape matches field 18, but each entry is a
                    // separate length-delimited sub-message.
                    List<global::sylefen.TNoticeAD> list = instance.otherNoticeADs;
                    if (list == null)
                    {
                        list = new List<global::sylefen.TNoticeAD>();
                    }
                    int field = source.FieldNumber;
                    do
                    {
                        // StartSubItem and EndSubItem wrap every entry, not the whole list,
                        // because unpacked repeated messages each carry their own header and
                        // length prefix.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing default, which is null for this class type, means no existing
                        // object is handed in, so each entry is read on its own instead of being
                        // merged into a previous one.
                        global::sylefen.TNoticeAD item = Read(default(global::sylefen.TNoticeAD), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Entries keep their stream order, so list position matches wire order.
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(field));
                    break;
                }
                case 25:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 25 uses the same per-entry sub-item loop, with TItem entries.
                    List<global::sylefen.TItem> list = instance.discountItems;
                    if (list == null)
                    {
                        list = new List<global::sylefen.TItem>();
                    }
                    int field = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::sylefen.TItem item = Read(default(global::sylefen.TItem), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(field));
                    break;
                }
                case 26:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 26 uses the per-entry loop with TMode entries. Fields 27 and 28 below
                    // follow the same shape.
                    List<global::sylefen.TMode> list = instance.modes;
                    if (list == null)
                    {
                        list = new List<global::sylefen.TMode>();
                    }
                    int field = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::sylefen.TMode item = Read(default(global::sylefen.TMode), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(field));
                    break;
                }
                case 27:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    List<global::sylefen.TRotation> list = instance.rotationItems;
                    if (list == null)
                    {
                        list = new List<global::sylefen.TRotation>();
                    }
                    int field = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::sylefen.TRotation item = Read(default(global::sylefen.TRotation), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(field));
                    break;
                }
                case 28:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    List<global::sylefen.TSetItem> list = instance.setItems;
                    if (list == null)
                    {
                        list = new List<global::sylefen.TSetItem>();
                    }
                    int field = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::sylefen.TSetItem item = Read(default(global::sylefen.TSetItem), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(field));
                    break;
                }
                case 29:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Another plain string field with the null guard.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.xigncodeSeed = text;
                    }
                    break;
                }
                case 30:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Fields 30 and 31 are independent booleans, each read as a varint.
                    instance.mineralChargeEvent = source.ReadBoolean();
                    break;
                }
                case 31:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.gasChargeEvent = source.ReadBoolean();
                    break;
                }
                case 32:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Same repeated-string loop as field 18.
                    List<string> list = instance.joinedEvents;
                    if (list == null)
                    {
                        list = new List<string>();
                    }
                    int field = source.FieldNumber;
                    do
                    {
                        list.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(field));
                    break;
                }
                case 33:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.enableAnniversaryEvent = source.ReadBoolean();
                    break;
                }
                case 34:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.loginIp = text;
                    }
                    break;
                }
                case 35:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The port is an int32 varint. No range check is done here, so any int32 value
                    // is accepted.
                    instance.loginPort = source.ReadInt32();
                    break;
                }
                case 36:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.loginAuthenToken = text;
                    }
                    break;
                }
                case 37:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Same per-entry sub-item loop, with TKeyValue entries. Field 38 below repeats
                    // it with TNotice.
                    List<global::sylefen.TKeyValue> list = instance.keyValues;
                    if (list == null)
                    {
                        list = new List<global::sylefen.TKeyValue>();
                    }
                    int field = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::sylefen.TKeyValue item = Read(default(global::sylefen.TKeyValue), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(field));
                    break;
                }
                case 38:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    List<global::sylefen.TNotice> list = instance.notices;
                    if (list == null)
                    {
                        list = new List<global::sylefen.TNotice>();
                    }
                    int field = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::sylefen.TNotice item = Read(default(global::sylefen.TNotice), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(field));
                    break;
                }
                case 39:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Another int32 varint with no range check.
                    instance.chatReportCount = source.ReadInt32();
                    break;
                }
                case 40:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.changeChannel = source.ReadBoolean();
                    break;
                }
                case 41:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle reads a 32-bit IEEE float sent with the Fixed32 wire type, always
                    // four bytes whatever the value. Field 42 is read the same way.
                    instance.hottimeGoldRatio = source.ReadSingle();
                    break;
                }
                case 42:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.hottimeEXPRatio = source.ReadSingle();
                    break;
                }
                case 43:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.hottimeComment = text;
                    }
                    break;
                }
                case 44:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt64 reads a plain 64-bit varint with no zigzag step. Field 45 below is
                    // read the same way.
                    instance.hottimeFrom = source.ReadInt64();
                    break;
                }
                case 45:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.hottimeTo = source.ReadInt64();
                    break;
                }
                case 46:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Repeated int32 field. The existing list is reused, and a null list gets a
                    // local replacement, as with the other lists.
                    List<int> list = instance.availableStoryModes;
                    if (list == null)
                    {
                        list = new List<int>();
                    }
                    // Both repeated encodings are accepted. Unpacked entries each carry their own
                    // Variant header. A packed block arrives as one length-delimited field, whose
                    // wire type ProtoBuf names String. For example, the values 1, 2 and 3 packed
                    // are one header, a length byte of 3, and three one-byte varints.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        // Unpacked path: the same TryReadFieldHeader loop as field 18, one varint
                        // per header.
                        int field = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(field));
                    }
                    else
                    {
                        // Packed path: the length prefix bounds the block, and StartSubItem limits
                        // reading to those bytes.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue reports whether bytes remain inside the packed block. Each
                        // ReadInt32 then takes exactly one varint, so a block of n varints adds n
                        // entries.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            list.Add(source.ReadInt32());
                        }
                        // Closes the packed block and restores the outer limit, so the outer loop
                        // continues after it.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    break;
                }
                case 47:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.openLadderState = source.ReadInt32();
                    break;
                }
                case 48:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.ladderSeason = source.ReadInt32();
                    break;
                }
                case 49:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 49 follows the merge pattern for the cube save, like field 3.
                    global::sylefen.TCubeSave cubeSave = instance.cubeSave;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::sylefen.TCubeSave result = Read(cubeSave, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (result != null)
                    {
                        instance.cubeSave = result;
                    }
                    break;
                }
                case 50:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Read as a single int32 varint; no meaning is applied to individual bits
                    // here.
                    instance.optionFlag = source.ReadInt32();
                    break;
                }
                case 51:
                {
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    List<int> list = instance.availableSingleStoryModes;
                    if (list == null)
                    {
                        list = new List<int>();
                    }
                    // Same dual packed/unpacked handling as field 46.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int field = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(field));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            list.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    break;
                }
                default:
                {
                    // The object is created before AppendExtensionData because the unknown field
                    // is stored on the instance itself.
                    if (instance == null)
                    {
                        instance = new global::sylefen.LoginResult();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Any field number outside 1 to 51 ends up here, with whatever wire type it
                    // had. Keeping it in extension data lets the matching Write emit it again.
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Reached with a null instance only when no field was read, for example a zero-length
        // nested LoginResult. Creating the object here means callers never receive null.
        if (instance == null)
        {
            instance = new global::sylefen.LoginResult();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

	/// <summary>
	/// MakePublic has no known fields, so writing consists only of the type check and the stored
	/// extension data.
	/// </summary>
	private static void Write(sylefen.MakePublic instance, ProtoBuf.ProtoWriter dest)
	{
		// The check compares exact types, so a subclass instance is rejected through
		// ThrowUnexpectedSubtype, because this writer knows only this class's layout.
		if (instance.GetType() != typeof(sylefen.MakePublic))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.MakePublic), instance.GetType());
		}
		// Writes back any unknown fields captured by Read. With none stored, the message is empty.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Every field number is unknown to MakePublic, so each field read goes to extension data. An
	/// empty message still yields a new object.
	/// </summary>
	private static sylefen.MakePublic Read(sylefen.MakePublic instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			// The object is created on the first field so the extension data has an instance to
			// attach to.
			if (instance == null)
			{
				instance = new sylefen.MakePublic();
				ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		// As in the LoginResult reader, this makes sure a message with no fields still returns an
		// object.
		if (instance == null)
		{
			instance = new sylefen.MakePublic();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes status as field 1 and message as field 2, omitting either one when it holds its
	/// default value.
	/// </summary>
	private static void Write(sylefen.MakePublicResult instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.MakePublicResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.MakePublicResult), instance.GetType());
		}
		// A status of 0 is not written, so a reader sees no field 1 and keeps its own value. For
		// example, a status of 3 writes the key byte 8, which is (1 << 3) | 0 for the Variant
		// type, followed by the byte 3.
		if (instance.status != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(instance.status, dest);
		}
		string message = instance.message;
		// A null message and an empty message both omit field 2, so a reader cannot tell them
		// apart. A non-empty message writes the key 18, which is (2 << 3) | 2, then the length and
		// the UTF-8 bytes.
		if (message != null && message != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(message, dest);
		}
		// Extension data is written after the known fields, so unknown fields come last on the
		// wire.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Uses the same lazy-creation loop as the LoginResult reader, written as nested ifs instead of
	/// a switch: field 1 is status, field 2 is message, and anything else goes to extension data.
	/// </summary>
	private static sylefen.MakePublicResult Read(sylefen.MakePublicResult instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (instance == null)
					{
						instance = new sylefen.MakePublicResult();
						ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new sylefen.MakePublicResult();
						ProtoReader.NoteObject(instance, source);
					}
					string text = source.ReadString();
					// When ReadString yields null, continue skips only the assignment, so the
					// existing message stays and the next header is read.
					if (text == null)
					{
						continue;
					}
					instance.message = text;
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new sylefen.MakePublicResult();
					ProtoReader.NoteObject(instance, source);
				}
				// A later field 1 overwrites an earlier one, as with LoginResult status.
				instance.status = source.ReadInt32();
			}
		}
		// An empty message still returns a non-null MakePublicResult.
		if (instance == null)
		{
			instance = new sylefen.MakePublicResult();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes position and direction as unpacked repeated floats: each element gets its own header
	/// instead of one length-prefixed block.
	/// </summary>
	private static void Write(sylefen.MoveItemtileRequest instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(sylefen.MoveItemtileRequest))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(sylefen.MoveItemtileRequest), instance.GetType());
		}
		List<float> position = instance.position;
		// A null list writes nothing, and so does an empty one, so a reader cannot tell them
		// apart.
		if (position != null)
		{
			foreach (float value in position)
			{
				// Each element costs five bytes: the key 13, which is (1 << 3) | 5 for Fixed32,
				// plus four float bytes. A position with three elements therefore takes 15 bytes.
				ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(value, dest);
			}
		}
		List<float> direction = instance.direction;
		if (direction != null)
		{
			foreach (float value in direction)
			{
				// Direction uses field 2, so each element carries the key 21, which is (2 << 3) |
				// 5, before its four bytes.
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(value, dest);
			}
		}
		// Extension data follows both lists, as in the other writers.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
