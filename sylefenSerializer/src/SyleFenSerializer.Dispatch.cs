/*
 * Connects protobuf-net's TypeModel hooks to per-type encoding code through integer keys.
 * GetKeyImpl turns a CLR type into its key through the knownTypes table, and protobuf-net passes
 * that same key back into Serialize or Deserialize together with the object or the reader. Each
 * key in the switches picks either a message overload of Write or Read, or an inline encoding of a
 * bare enum as a single varint field. The two switches do not list the same keys: some types can
 * only be written and others can only be read, and any key missing from a switch ends in
 * NotSupportedException.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class SyleFenSerializer : TypeModel
{
    /// <summary>
    /// The lookup matches the exact Type only, so a type that is not a key in knownTypes gets -1.
    /// Key 0 is in use, for AcceptClanInvite, so 0 cannot serve as "not found". No case label is
    /// negative, so -1 never selects a branch below. The table and the case labels must agree: for
    /// Login to be written, knownTypes has to map it to 118, the label that holds its Write call.
    /// </summary>
    protected override int GetKeyImpl(Type key)
    {
        int value;
        if (knownTypes.TryGetValue(key, out value))
            return value;
        return -1;
    }

    /// <summary>
    /// Each branch casts value to the type tied to its key. If the runtime type does not fit, the
    /// cast throws InvalidCastException before any bytes are written. Every branch returns, so
    /// control reaches the throw only for keys that are not listed.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        switch (key)
        {
            // Key 0 is a real entry here and not a sentinel value.
            case 0:
                Write((sylefen.AcceptClanInvite)value, dest);
                return;
            case 6:
                Write((sylefen.Alert)value, dest);
                return;
            case 11:
                Write((sylefen.AnswerQuestion)value, dest);
                return;
            case 12:
                Write((sylefen.AskQuestion)value, dest);
                return;
            case 13:
                // A bare enum is written as field 1 with wire type Variant, then its numeric
                // value. For example, an AnswerType whose number is 2 becomes the bytes 0x08 0x02,
                // where 0x08 is field 1 with wire type 0. A negative enum number widens to a
                // ten-byte varint.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // The boxed enum is unboxed to its own type first and then converted to int,
                // because WriteInt32 takes an int.
                ProtoWriter.WriteInt32((int)(sylefen.AskQuestion.AnswerType)value, dest);
                return;
            case 21:
                Write((sylefen.BuyItem)value, dest);
                return;
            case 22:
                Write((sylefen.BuyItemResult)value, dest);
                return;
            case 37:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.ChatReport.Type)value, dest);
                return;
            case 38:
                Write((sylefen.ChatReportResult)value, dest);
                return;
            case 42:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.ClosetRequest.Type)value, dest);
                return;
            case 44:
                Write((sylefen.CreateAccount)value, dest);
                return;
            case 45:
                Write((sylefen.CreateAccountResult)value, dest);
                return;
            case 52:
                Write((sylefen.CustomLobbyEvent)value, dest);
                return;
            case 60:
                Write((sylefen.DrawingModeRequest)value, dest);
                return;
            case 61:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.DrawingModeRequest.Type)value, dest);
                return;
            case 62:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.EAccountType)value, dest);
                return;
            case 70:
                Write((sylefen.FireCustomEvent)value, dest);
                return;
            case 74:
                Write((sylefen.FollowFriendResult)value, dest);
                return;
            case 76:
                Write((sylefen.GetAllWhisperBlockResult)value, dest);
                return;
            case 80:
                Write((sylefen.GetEmblemAlert)value, dest);
                return;
            case 82:
                Write((sylefen.GetFriendsResult)value, dest);
                return;
            case 85:
                Write((sylefen.GiftItem)value, dest);
                return;
            case 86:
                Write((sylefen.GiftItemResult)value, dest);
                return;
            case 88:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.GiveAsk.AskType)value, dest);
                return;
            case 100:
                Write((sylefen.InviteLineFriend)value, dest);
                return;
            case 103:
                Write((sylefen.JoinEvent)value, dest);
                return;
            // Key 105, JoinRoom, has a Write branch but no Read branch, so Deserialize with 105
            // throws.
            case 105:
                Write((sylefen.JoinRoom)value, dest);
                return;
            case 113:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.LabRequest.Type)value, dest);
                return;
            case 115:
                Write((sylefen.LeaveRoom)value, dest);
                return;
            case 116:
                Write((sylefen.LineAccount)value, dest);
                return;
            case 117:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.LineAccount.Type)value, dest);
                return;
            case 118:
                Write((sylefen.Login)value, dest);
                return;
            case 122:
                Write((sylefen.LoginResult)value, dest);
                return;
            case 123:
                Write((sylefen.MakePublic)value, dest);
                return;
            case 124:
                Write((sylefen.MakePublicResult)value, dest);
                return;
            case 125:
                Write((sylefen.MoveItemtileRequest)value, dest);
                return;
            case 129:
                Write((sylefen.NameCheck)value, dest);
                return;
            case 130:
                Write((sylefen.NameCheckResult)value, dest);
                return;
            // Packet, key 137, and its nested Packet.Type, key 138, are separate keys. The message
            // goes through its Write overload, and the enum uses the inline varint form.
            case 137:
                Write((sylefen.Packet)value, dest);
                return;
            case 138:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.Packet.Type)value, dest);
                return;
            case 139:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.PetAction)value, dest);
                return;
            case 145:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.PetRequest.Type)value, dest);
                return;
            case 152:
                Write((sylefen.PlayerUpdated)value, dest);
                return;
            case 160:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.QueryPlayer.Type)value, dest);
                return;
            // Key 173, RequestItemTileAction, can be written only. Deserialize has no case for it.
            case 173:
                Write((sylefen.RequestItemTileAction)value, dest);
                return;
            case 177:
                Write((sylefen.RequestSelectCubeSkin)value, dest);
                return;
            case 181:
                Write((sylefen.ResponseLineInvite)value, dest);
                return;
            case 185:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.RideRequest.Type)value, dest);
                return;
            case 189:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.RoomReport.Type)value, dest);
                return;
            case 192:
                Write((sylefen.Say)value, dest);
                return;
            case 193:
                Write((sylefen.SceneChange)value, dest);
                return;
            case 194:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.SceneChange.Type)value, dest);
                return;
            // SelfAttacked, key 197, is listed only here. Its fields attackerID and damage are
            // written by the Write overload, but key 197 is not a Deserialize case.
            case 197:
                Write((sylefen.SelfAttacked)value, dest);
                return;
            case 204:
                Write((sylefen.SendInviteRoomResult)value, dest);
                return;
            case 209:
                // Key 209, SendSingleModeInfo.UseType, is writable here, while its parent message
                // SendSingleModeInfo, key 208, appears only in Deserialize.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.SendSingleModeInfo.UseType)value, dest);
                return;
            case 213:
                Write((sylefen.SessionKey)value, dest);
                return;
            // ShotSkill, key 228, is write-only in this dispatch. Its nested skill and
            // targetPlayerID are handled inside its Write overload.
            case 228:
                Write((sylefen.ShotSkill)value, dest);
                return;
            case 241:
                Write((sylefen.TChannel)value, dest);
                return;
            case 243:
                Write((sylefen.TClan)value, dest);
                return;
            case 244:
                Write((sylefen.TCloset)value, dest);
                return;
            case 245:
                Write((sylefen.TCubeSave)value, dest);
                return;
            case 249:
                Write((sylefen.TEmblem)value, dest);
                return;
            case 250:
                Write((sylefen.TEventItem)value, dest);
                return;
            // Key 254 covers only the nested enum TGacha2.Type. No key in either switch here
            // handles a TGacha2 message.
            case 254:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.TGacha2.Type)value, dest);
                return;
            case 255:
                Write((sylefen.TGameOptions)value, dest);
                return;
            case 256:
                Write((sylefen.TItem)value, dest);
                return;
            case 258:
                Write((sylefen.TKeyValue)value, dest);
                return;
            case 260:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.TLab.Status)value, dest);
                return;
            case 262:
                Write((sylefen.TMode)value, dest);
                return;
            case 265:
                Write((sylefen.TNotice)value, dest);
                return;
            case 266:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.TNotice.Type)value, dest);
                return;
            case 267:
                Write((sylefen.TNoticeAD)value, dest);
                return;
            case 268:
                Write((sylefen.TNoticeEvent)value, dest);
                return;
            case 272:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.ToggleOption.Type)value, dest);
                return;
            case 273:
                Write((sylefen.TPet)value, dest);
                return;
            case 274:
                Write((sylefen.TPlayer)value, dest);
                return;
            case 275:
                Write((sylefen.TPlayerClan)value, dest);
                return;
            case 276:
                Write((sylefen.TPlayerDetailInfo)value, dest);
                return;
            case 277:
                Write((sylefen.TPlayerFriend)value, dest);
                return;
            case 278:
                Write((sylefen.TPlayerGame)value, dest);
                return;
            case 279:
                Write((sylefen.TPlayerGameResult)value, dest);
                return;
            case 280:
                Write((sylefen.TPlayerPrivate)value, dest);
                return;
            case 281:
                Write((sylefen.TPlayerPublic)value, dest);
                return;
            case 282:
                Write((sylefen.TPlayerRPG)value, dest);
                return;
            case 284:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.TPost.Type)value, dest);
                return;
            case 289:
                Write((sylefen.TRide)value, dest);
                return;
            case 293:
                Write((sylefen.TRotation)value, dest);
                return;
            case 294:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.TRotation.Type)value, dest);
                return;
            case 295:
                Write((sylefen.TSetItem)value, dest);
                return;
            case 301:
                Write((sylefen.TUnit)value, dest);
                return;
            case 302:
                Write((sylefen.TUnitAssets)value, dest);
                return;
            case 303:
                Write((sylefen.TUnitBase)value, dest);
                return;
            case 304:
                Write((sylefen.TUnitMovePoint)value, dest);
                return;
            case 305:
                Write((sylefen.TUnitPrivate)value, dest);
                return;
            case 306:
                Write((sylefen.TUnitSettings)value, dest);
                return;
            case 318:
                Write((sylefen.UpdatedGameOptions)value, dest);
                return;
            case 324:
                Write((sylefen.UseItemResult)value, dest);
                return;
            case 325:
                Write((sylefen.VoteCustomMap)value, dest);
                return;
            // Keys 333 and 335 are two distinct nested BlockType enums, one under
            // WhisperBlockRequest and one under WhisperBlockResult. They are encoded the same way
            // but are keyed separately, because each is a different CLR type.
            case 333:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.WhisperBlockRequest.BlockType)value, dest);
                return;
            case 335:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.WhisperBlockResult.BlockType)value, dest);
                return;
            // Key 336, C2SMailListReq, is only written. Keys 337 and 338, MailListResult and
            // TMail, appear in both switches.
            case 336:
                Write((sylefen.C2SMailListReq)value, dest);
                return;
            case 337:
                Write((sylefen.MailListResult)value, dest);
                return;
            case 338:
                Write((sylefen.TMail)value, dest);
                return;
        }
        // Reached for any key not listed above, including -1. The message names the runtime type
        // of value, while the Deserialize error names the key.
        throw new NotSupportedException("SyleFenSerializer has no Write for " + value.GetType().FullName);
    }

    /// <summary>
    /// For message keys, the incoming value is cast and handed to Read, and Read's result is
    /// returned. A null reference passes through the cast unchanged. For enum keys, the value
    /// argument is ignored, and a boxed enum built from one int32 is returned.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        switch (key)
        {
            case 0:
                return Read((sylefen.AcceptClanInvite)value, source);
            case 6:
                return Read((sylefen.Alert)value, source);
            case 11:
                return Read((sylefen.AnswerQuestion)value, source);
            case 12:
                return Read((sylefen.AskQuestion)value, source);
            case 13:
                // The int cast to an enum is never checked against the declared members, so a peer
                // that sends an unknown number, such as 99, yields an undefined AnswerType value
                // instead of an error. The same holds for every enum key below.
                return (sylefen.AskQuestion.AnswerType)source.ReadInt32();
            case 21:
                return Read((sylefen.BuyItem)value, source);
            case 22:
                return Read((sylefen.BuyItemResult)value, source);
            case 37:
                return (sylefen.ChatReport.Type)source.ReadInt32();
            case 38:
                return Read((sylefen.ChatReportResult)value, source);
            case 42:
                return (sylefen.ClosetRequest.Type)source.ReadInt32();
            case 44:
                return Read((sylefen.CreateAccount)value, source);
            case 45:
                return Read((sylefen.CreateAccountResult)value, source);
            case 52:
                return Read((sylefen.CustomLobbyEvent)value, source);
            case 60:
                return Read((sylefen.DrawingModeRequest)value, source);
            case 61:
                return (sylefen.DrawingModeRequest.Type)source.ReadInt32();
            case 62:
                return (sylefen.EAccountType)source.ReadInt32();
            // Keys 67 and 69, EventTouched and FieldUpdated, can be read only. Serialize has no
            // case for them.
            case 67:
                return Read((sylefen.EventTouched)value, source);
            case 69:
                return Read((sylefen.FieldUpdated)value, source);
            case 70:
                return Read((sylefen.FireCustomEvent)value, source);
            case 74:
                return Read((sylefen.FollowFriendResult)value, source);
            case 76:
                return Read((sylefen.GetAllWhisperBlockResult)value, source);
            case 80:
                return Read((sylefen.GetEmblemAlert)value, source);
            case 82:
                return Read((sylefen.GetFriendsResult)value, source);
            case 85:
                return Read((sylefen.GiftItem)value, source);
            case 86:
                return Read((sylefen.GiftItemResult)value, source);
            case 88:
                return (sylefen.GiveAsk.AskType)source.ReadInt32();
            case 100:
                return Read((sylefen.InviteLineFriend)value, source);
            case 103:
                return Read((sylefen.JoinEvent)value, source);
            case 113:
                return (sylefen.LabRequest.Type)source.ReadInt32();
            case 115:
                return Read((sylefen.LeaveRoom)value, source);
            case 116:
                return Read((sylefen.LineAccount)value, source);
            case 117:
                return (sylefen.LineAccount.Type)source.ReadInt32();
            case 118:
                return Read((sylefen.Login)value, source);
            case 122:
                return Read((sylefen.LoginResult)value, source);
            case 123:
                return Read((sylefen.MakePublic)value, source);
            case 124:
                return Read((sylefen.MakePublicResult)value, source);
            case 125:
                return Read((sylefen.MoveItemtileRequest)value, source);
            case 129:
                return Read((sylefen.NameCheck)value, source);
            case 130:
                return Read((sylefen.NameCheckResult)value, source);
            case 137:
                return Read((sylefen.Packet)value, source);
            case 138:
                return (sylefen.Packet.Type)source.ReadInt32();
            case 139:
                return (sylefen.PetAction)source.ReadInt32();
            case 145:
                return (sylefen.PetRequest.Type)source.ReadInt32();
            case 152:
                return Read((sylefen.PlayerUpdated)value, source);
            // Key 153, PutItemTile, is read-only here, as are keys 190, 200 and 208 further down.
            case 153:
                return Read((sylefen.PutItemTile)value, source);
            case 160:
                return (sylefen.QueryPlayer.Type)source.ReadInt32();
            case 177:
                return Read((sylefen.RequestSelectCubeSkin)value, source);
            case 181:
                return Read((sylefen.ResponseLineInvite)value, source);
            case 185:
                return (sylefen.RideRequest.Type)source.ReadInt32();
            case 189:
                return (sylefen.RoomReport.Type)source.ReadInt32();
            case 190:
                return Read((sylefen.RoomStateChanged)value, source);
            case 192:
                return Read((sylefen.Say)value, source);
            case 193:
                return Read((sylefen.SceneChange)value, source);
            case 194:
                return (sylefen.SceneChange.Type)source.ReadInt32();
            case 200:
                return Read((sylefen.SendBestSingleRecords)value, source);
            case 204:
                return Read((sylefen.SendInviteRoomResult)value, source);
            case 208:
                return Read((sylefen.SendSingleModeInfo)value, source);
            case 209:
                return (sylefen.SendSingleModeInfo.UseType)source.ReadInt32();
            case 213:
                return Read((sylefen.SessionKey)value, source);
            // ShowEffect, key 232, can be read but not written through this model. Its name,
            // skippable and duration fields are decoded by its Read overload.
            case 232:
                return Read((sylefen.ShowEffect)value, source);
            case 241:
                return Read((sylefen.TChannel)value, source);
            case 243:
                return Read((sylefen.TClan)value, source);
            case 244:
                return Read((sylefen.TCloset)value, source);
            case 245:
                return Read((sylefen.TCubeSave)value, source);
            // Key 247, TDefenseRecord, appears only in this switch. Keys 290, 291, 297 and 298
            // below are also read-only.
            case 247:
                return Read((sylefen.TDefenseRecord)value, source);
            case 249:
                return Read((sylefen.TEmblem)value, source);
            case 250:
                return Read((sylefen.TEventItem)value, source);
            case 254:
                return (sylefen.TGacha2.Type)source.ReadInt32();
            case 255:
                return Read((sylefen.TGameOptions)value, source);
            case 256:
                return Read((sylefen.TItem)value, source);
            case 258:
                return Read((sylefen.TKeyValue)value, source);
            case 260:
                return (sylefen.TLab.Status)source.ReadInt32();
            case 262:
                return Read((sylefen.TMode)value, source);
            case 265:
                return Read((sylefen.TNotice)value, source);
            case 266:
                return (sylefen.TNotice.Type)source.ReadInt32();
            case 267:
                return Read((sylefen.TNoticeAD)value, source);
            case 268:
                return Read((sylefen.TNoticeEvent)value, source);
            case 272:
                return (sylefen.ToggleOption.Type)source.ReadInt32();
            case 273:
                return Read((sylefen.TPet)value, source);
            case 274:
                return Read((sylefen.TPlayer)value, source);
            case 275:
                return Read((sylefen.TPlayerClan)value, source);
            case 276:
                return Read((sylefen.TPlayerDetailInfo)value, source);
            case 277:
                return Read((sylefen.TPlayerFriend)value, source);
            case 278:
                return Read((sylefen.TPlayerGame)value, source);
            case 279:
                return Read((sylefen.TPlayerGameResult)value, source);
            case 280:
                return Read((sylefen.TPlayerPrivate)value, source);
            case 281:
                return Read((sylefen.TPlayerPublic)value, source);
            case 282:
                return Read((sylefen.TPlayerRPG)value, source);
            case 284:
                return (sylefen.TPost.Type)source.ReadInt32();
            case 289:
                return Read((sylefen.TRide)value, source);
            case 290:
                return Read((sylefen.TRoom)value, source);
            case 291:
                return Read((sylefen.TRoomCustom)value, source);
            case 293:
                return Read((sylefen.TRotation)value, source);
            case 294:
                return (sylefen.TRotation.Type)source.ReadInt32();
            case 295:
                return Read((sylefen.TSetItem)value, source);
            case 297:
                return Read((sylefen.TSingleItem)value, source);
            case 298:
                return Read((sylefen.TSingleModeInfo)value, source);
            case 301:
                return Read((sylefen.TUnit)value, source);
            case 302:
                return Read((sylefen.TUnitAssets)value, source);
            case 303:
                return Read((sylefen.TUnitBase)value, source);
            case 304:
                return Read((sylefen.TUnitMovePoint)value, source);
            case 305:
                return Read((sylefen.TUnitPrivate)value, source);
            case 306:
                return Read((sylefen.TUnitSettings)value, source);
            // UnitAttacked and UnitJoined, keys 309 and 310, are read-only in this dispatch. Their
            // Read overloads fill the attackerID, unitID, skillID and hp fields and the nested
            // unit.
            case 309:
                return Read((sylefen.UnitAttacked)value, source);
            case 310:
                return Read((sylefen.UnitJoined)value, source);
            case 318:
                return Read((sylefen.UpdatedGameOptions)value, source);
            case 324:
                return Read((sylefen.UseItemResult)value, source);
            case 325:
                return Read((sylefen.VoteCustomMap)value, source);
            // Key 331, WelcomeRoom, is another read-only entry with no Write branch.
            case 331:
                return Read((sylefen.WelcomeRoom)value, source);
            case 333:
                return (sylefen.WhisperBlockRequest.BlockType)source.ReadInt32();
            case 335:
                return (sylefen.WhisperBlockResult.BlockType)source.ReadInt32();
            case 337:
                return Read((sylefen.MailListResult)value, source);
            case 338:
                return Read((sylefen.TMail)value, source);
        }
        // Reached for any key not listed in this switch. This includes keys that Serialize does
        // handle, such as 105, 197 or 228.
        throw new NotSupportedException("SyleFenSerializer has no Read for key " + key);
    }
}
