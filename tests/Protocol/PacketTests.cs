/*
 * Checks that a Packet envelope carries each message as a protobuf-net extension whose field
 * number is the packet's type value, across the two models shared from SerializerTests. Messages
 * supplies rows of direction, packet type and message, and the theory writes with one model and
 * reads with the other: Model writes what the client sends and Runtime reads it, and the roles
 * swap for messages the client receives. A second theory checks that paired type names read back
 * as one type in both directions.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using sylefen;
using Xunit;
using static Tests.Protocol.SerializerTests;

namespace Tests.Protocol
{
    public class PacketTests
    {
        /// <summary>
        /// Returns a new player on each call, with nested public and private sub-messages, so every
        /// row gets its own instance.
        /// </summary>
        static TPlayer Player()
        {
            return new TPlayer { id = 8, @public = new TPlayerPublic { name = "oni", level = 12 }, @private = new TPlayerPrivate { gameMoney = 40 } };
        }

        /// <summary>
        /// Each row is the direction flag, the packet type used as the extension field number, and
        /// the message stored under it.
        /// </summary>
        public static IEnumerable<object[]> Messages()
        {
            // sent by the client: written by SyleFenSerializer, read by the runtime model
            yield return new object[] { true, Packet.Type.LOGIN, new Login { userID = "u", password = "p", clientVersion = 3, options = new TGameOptions { lang = 2 } } };
            yield return new object[] { true, Packet.Type.SCENE_CHANGE, new SceneChange { scene = 2 } };
            yield return new object[] { true, Packet.Type.BUYITEM, new BuyItem { dataID = 3204, param1 = -1, signedData = "d", signature = "s", onestore = true } };
            yield return new object[] { true, Packet.Type.GIFTITEM, new GiftItem { dataID = 7, targetID = 99, option = 1 } };
            yield return new object[] { true, Packet.Type.ANSWER_QUESTION, new AnswerQuestion { answerButton = 1, askID = 4 } };
            // The value is above the 32-bit range, so this row exercises a 64-bit field.
            yield return new object[] { true, Packet.Type.ACCEPT_CLAN_INVITE, new AcceptClanInvite { clanID = 1234567890123 } };
            // Covers a message with no fields set.
            yield return new object[] { true, Packet.Type.LEAVE_ROOM, new LeaveRoom() };
            yield return new object[] { true, Packet.Type.JOIN_EVENT, new JoinEvent { name = "ev", deviceID = "dev" } };
            // The collection initializer adds to the list the message already holds rather than
            // replacing it.
            yield return new object[] { true, Packet.Type.CUSTOM_LOBBY_EVENT, new CustomLobbyEvent { type = 4, @params = { 2, 5 } } };
            yield return new object[] { true, Packet.Type.FIRE_CUSTOM_EVENT, new FireCustomEvent { type = 89, @params = { 3, 1 } } };
            yield return new object[] { true, Packet.Type.DRAW_DECORATE_TOGLE, new DrawingModeRequest { type = 1 } };
            yield return new object[] { true, Packet.Type.VOTE_CUSTOM_MAP, new VoteCustomMap { value = true } };
            yield return new object[] { true, Packet.Type.REQUEST_SELECT_CUBE_SKIN, new RequestSelectCubeSkin { itemID = 5 } };
            yield return new object[] { true, Packet.Type.REQ_INVITE_LINE_FRIEND, new InviteLineFriend { targetLineIds = { "a", "b" }, targetLineId = "b" } };
            yield return new object[] { true, Packet.Type.CS_RESPONSE_LINE_INVITED, new ResponseLineInvite { myLineId = "me", playerLineId = "you" } };
            // The enum value is cast because the type field is an int.
            yield return new object[] { true, Packet.Type.CS_LINE_ACCOUNT, new LineAccount { type = (int)LineAccount.Type.DELETE_GUEST_AND_CONNECT_LINE, accountType = 2, id = "x", newName = "n" } };
            // received by the client: written by the runtime model, read by SyleFenSerializer
            yield return new object[] { false, Packet.Type.PLAYERUPDATED, new PlayerUpdated { player = Player() } };
            yield return new object[] { false, Packet.Type.UPDATEDGAMEOPTIONS, new UpdatedGameOptions { options = new TGameOptions { lang = 1 } } };
            yield return new object[] { false, Packet.Type.ALERT, new Alert { type = 3, text = "follow?", param1 = 2, param2 = 77 } };
            yield return new object[] { false, Packet.Type.GETFRIENDSRESULT, new GetFriendsResult { status = -2, friends = { Player() } } };
            yield return new object[] { false, Packet.Type.SENDINVITEROOMRESULT, new SendInviteRoomResult { message = "sent" } };
            yield return new object[] { false, Packet.Type.GETEMBLEMALERT, new GetEmblemAlert { emblemIDs = { 4, 9 } } };
            yield return new object[] { false, Packet.Type.SAY, new Say { unitID = -1, unitName = "n", type = 5, text = "hi", color = 0xFF8000, playerID = 3 } };
            yield return new object[] { false, Packet.Type.CHATREPORTRESULT, new ChatReportResult { status = 1, message = "no" } };
            yield return new object[] { false, Packet.Type.FOLLOWFRIENDRESULT, new FollowFriendResult { status = 0, hasSecret = true, roomID = 55 } };
            yield return new object[] { false, Packet.Type.GET_ALL_WHISPER_BLOCK_RESULT, new GetAllWhisperBlockResult { names = { "a" }, levels = { 3 } } };
            yield return new object[] { false, Packet.Type.GIFTITEMRESULT, new GiftItemResult { status = -79, itemID = 3, message = "m" } };
            yield return new object[] { false, Packet.Type.BUYITEMRESULT, new BuyItemResult { status = 0, itemID = 3204, player = Player() } };
            yield return new object[] { false, Packet.Type.ASK_QUESTION, new AskQuestion { answerType = 0, askID = 1, message = "?", answers = { "yes", "no" } } };
            yield return new object[] { false, Packet.Type.USE_ITEM_RESULT, new UseItemResult { player = Player() } };
            yield return new object[] { false, Packet.Type.MAIL_LIST_RESULT_REQ, new MailListResult { mails = { new TMail { isRead = true }, new TMail() } } };
            // The LineAccount class is carried again here under a different packet type, so one
            // message class serves two extension numbers.
            yield return new object[] { false, Packet.Type.LINE_STAMP_RESULT, new LineAccount { type = 1, isSuccess = true, userName = "line", player = Player() } };
        }

        [Theory]
        [MemberData(nameof(Messages))]
        public void PacketCarriesItsMessageAsExtension(bool sentByClient, Packet.Type type, IExtensible message)
        {
            // The casts give both branches of each conditional the common type TypeModel.
            TypeModel writer = sentByClient ? (TypeModel)Model : Runtime;
            TypeModel reader = sentByClient ? (TypeModel)Runtime : Model;
            Packet packet = new Packet { type = type };
            // Stores the message on the packet as an extension field numbered by the type's
            // integer value, e.g. LOGIN's value becomes the field number.
            Extensible.AppendValue(writer, packet, (int)type, DataFormat.Default, message);

            Packet got = Read<Packet>(reader, Bytes(writer, packet));
            object carried;
            // Looks the payload up by the type read back, not the one written, so a lost or wrong
            // type field makes this fail; passing true allows a field number Packet defines
            // itself.
            bool found = Extensible.TryGetValue(reader, message.GetType(), got, (int)got.type, DataFormat.Default, true, out carried);

            Assert.Equal(type, got.type);
            Assert.True(found);
            // Both sides are serialized with Runtime, so this compares wire content rather than
            // object equality.
            Assert.Equal(Bytes(Runtime, message), Bytes(Runtime, carried));
        }

        [Theory]
        [InlineData(Packet.Type.BUYITEMRESULT, Packet.Type.BUYITEM_RESULT)]
        [InlineData(Packet.Type.CUSTOM_LOBBY_EVENT, Packet.Type.CS_LOBBY_EVENT)]
        [InlineData(Packet.Type.FIRE_CUSTOM_EVENT, Packet.Type.SCRIPT_CUSTOM_EVENT)]
        public void AliasesReadAsOneType(Packet.Type name, Packet.Type alias)
        {
            // Runtime writes and Model reads, then the reverse on the next line, so the mapping is
            // checked in both directions.
            Packet fromServer = Read<Packet>(Model, Bytes(Runtime, new Packet { type = alias }));
            Packet fromClient = Read<Packet>(Runtime, Bytes(Model, new Packet { type = alias }));

            Assert.Equal(name, fromServer.type);
            Assert.Equal(name, fromClient.type);
        }
    }
}
