using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class SyleFenSerializer : TypeModel
{
    protected override int GetKeyImpl(Type key)
    {
        int value;
        if (knownTypes.TryGetValue(key, out value))
            return value;
        return -1;
    }

    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        switch (key)
        {
            case 13:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.AskQuestion.AnswerType)value, dest);
                return;
            case 37:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.ChatReport.Type)value, dest);
                return;
            case 42:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.ClosetRequest.Type)value, dest);
                return;
            case 61:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.DrawingModeRequest.Type)value, dest);
                return;
            case 62:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.EAccountType)value, dest);
                return;
            case 88:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.GiveAsk.AskType)value, dest);
                return;
            case 113:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.LabRequest.Type)value, dest);
                return;
            case 117:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.LineAccount.Type)value, dest);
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
            case 160:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.QueryPlayer.Type)value, dest);
                return;
            case 185:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.RideRequest.Type)value, dest);
                return;
            case 189:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.RoomReport.Type)value, dest);
                return;
            case 194:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.SceneChange.Type)value, dest);
                return;
            case 209:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.SendSingleModeInfo.UseType)value, dest);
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
            case 254:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.TGacha2.Type)value, dest);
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
            case 333:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.WhisperBlockRequest.BlockType)value, dest);
                return;
            case 335:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)(sylefen.WhisperBlockResult.BlockType)value, dest);
                return;
        }
        throw new NotSupportedException("SyleFenSerializer has no Write for " + value.GetType().FullName);
    }

    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        switch (key)
        {
            case 13:
                return (sylefen.AskQuestion.AnswerType)source.ReadInt32();
            case 37:
                return (sylefen.ChatReport.Type)source.ReadInt32();
            case 42:
                return (sylefen.ClosetRequest.Type)source.ReadInt32();
            case 61:
                return (sylefen.DrawingModeRequest.Type)source.ReadInt32();
            case 62:
                return (sylefen.EAccountType)source.ReadInt32();
            case 88:
                return (sylefen.GiveAsk.AskType)source.ReadInt32();
            case 113:
                return (sylefen.LabRequest.Type)source.ReadInt32();
            case 117:
                return (sylefen.LineAccount.Type)source.ReadInt32();
            case 122:
                return Read((sylefen.LoginResult)value, source);
            case 123:
                return Read((sylefen.MakePublic)value, source);
            case 124:
                return Read((sylefen.MakePublicResult)value, source);
            case 125:
                return Read((sylefen.MoveItemtileRequest)value, source);
            case 138:
                return (sylefen.Packet.Type)source.ReadInt32();
            case 139:
                return (sylefen.PetAction)source.ReadInt32();
            case 145:
                return (sylefen.PetRequest.Type)source.ReadInt32();
            case 160:
                return (sylefen.QueryPlayer.Type)source.ReadInt32();
            case 185:
                return (sylefen.RideRequest.Type)source.ReadInt32();
            case 189:
                return (sylefen.RoomReport.Type)source.ReadInt32();
            case 194:
                return (sylefen.SceneChange.Type)source.ReadInt32();
            case 209:
                return (sylefen.SendSingleModeInfo.UseType)source.ReadInt32();
            case 241:
                return Read((sylefen.TChannel)value, source);
            case 243:
                return Read((sylefen.TClan)value, source);
            case 244:
                return Read((sylefen.TCloset)value, source);
            case 245:
                return Read((sylefen.TCubeSave)value, source);
            case 249:
                return Read((sylefen.TEmblem)value, source);
            case 250:
                return Read((sylefen.TEventItem)value, source);
            case 254:
                return (sylefen.TGacha2.Type)source.ReadInt32();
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
            case 293:
                return Read((sylefen.TRotation)value, source);
            case 294:
                return (sylefen.TRotation.Type)source.ReadInt32();
            case 295:
                return Read((sylefen.TSetItem)value, source);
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
            case 333:
                return (sylefen.WhisperBlockRequest.BlockType)source.ReadInt32();
            case 335:
                return (sylefen.WhisperBlockResult.BlockType)source.ReadInt32();
        }
        throw new NotSupportedException("SyleFenSerializer has no Read for key " + key);
    }
}
