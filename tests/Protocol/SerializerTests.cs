/*
 * Holds the two serializers shared by the protocol tests: Model, a SyleFenSerializer used wherever
 * a TypeModel is expected, and Runtime, protobuf-net's reflection-driven model; PacketTests
 * imports both along with the Bytes and Read helpers. Most tests write with one model and check
 * the bytes or values the other gives, so Model is measured against Runtime's output. The rest
 * check that Model keeps unrecognised fields through a read and write, and that it refuses a
 * subclass of a known message type.
 */
using System;
using System.IO;
using ProtoBuf.Meta;
using sylefen;
using Xunit;

namespace Tests.Protocol
{
    public class SerializerTests
    {
        /// <summary>
        /// Exists only to give Model a type it does not know.
        /// </summary>
        class SubUnitBase : TUnitBase { }

        internal static readonly SyleFenSerializer Model = new SyleFenSerializer();
        internal static readonly RuntimeTypeModel Runtime = RuntimeTypeModel.Create();

        /// <summary>
        /// ToArray returns just the bytes written, not the stream's whole buffer.
        /// </summary>
        internal static byte[] Bytes(TypeModel model, object value)
        {
            MemoryStream stream = new MemoryStream();
            model.Serialize(stream, value);
            return stream.ToArray();
        }

        internal static T Read<T>(TypeModel model, byte[] data)
        {
            // Passing null as the existing value makes the model build a new instance, which is
            // then cast to T.
            return (T)model.Deserialize(new MemoryStream(data), null, typeof(T));
        }

        [Fact]
        public void LoginResultFromRuntimeModelIsReadTheSame()
        {
            // Fills many nested sub-messages, with floats, booleans and a negative number, so
            // Model must read each of them.
            TPlayer player = new TPlayer { id = 77, @public = new TPlayerPublic(), game = new TPlayerGame { team = 2, dead = true },
                gameResult = new TPlayerGameResult { exp = 10, boostExpRatio = 1.5f }, detailInfo = new TPlayerDetailInfo { comment = "hi" },
                clan = new TPlayerClan { role = 3 }, friend = new TPlayerFriend { biFriend = true }, rpg = new TPlayerRPG { level = 4 } };
            // The private part is set separately and then its lists are filled through Add.
            player.@private = new TPlayerPrivate { gameMoney = 500, cashMoney = -3 };
            player.@private.items.Add(new TItem());
            player.@private.pets.Add(new TPet());
            player.@private.rides.Add(new TRide { unitID = 9, partners = { 1L, 2L } });
            LoginResult sent = new LoginResult { status = 1, message = "welcome", player = player, clan = new TClan(),
                channel = new TChannel { type = 2, name = "ch", serverID = 5 },
                noticeEvent = new TNoticeEvent { id = "ev", packageID = "pkg" }, hottimeGoldRatio = 2f, availableStoryModes = { 1, 3 } };
            sent.otherNoticeADs.Add(new TNoticeAD());
            sent.otherNoticeADs.Add(new TNoticeAD());
            sent.crossRewardAppIDs.Add("app.one");
            sent.crossRewardAppIDs.Add("app.two");
            byte[] data = Bytes(Runtime, sent);

            LoginResult got = Read<LoginResult>(Model, data);

            Assert.Equal("welcome", got.message);
            Assert.Equal("pkg", got.noticeEvent.packageID);
            Assert.Equal(new[] { "app.one", "app.two" }, got.crossRewardAppIDs);
            Assert.Equal(2, got.otherNoticeADs.Count);
            Assert.Equal(new[] { 1L, 2L }, got.player.@private.rides[0].partners);
            // Writing the result again with Runtime gives the original bytes, so Model's read kept
            // everything Runtime wrote.
            Assert.Equal(data, Bytes(Runtime, got));
        }

        [Fact]
        public void UnitRoundTripsAndMatchesRuntimeModelBytes()
        {
            TUnit unit = new TUnit { id = 5, name = "oni", hp = 30, playerID = 0, tag = -1, fixedDirectionX = 0.5f,
                @base = new TUnitBase { dataID = 3, ring = 8 }, assets = new TUnitAssets { gameMoney = 100 },
                @private = new TUnitPrivate { skillPoint = 2, statVit = 7 }, settings = new TUnitSettings { quickSkillIDs = { 4, 5 } },
                pet = new TPet(), ride = new TRide { state = 1, masterID = 12 } };
            unit.position.Add(1.5f);
            unit.position.Add(-2f);
            unit.buffs.Add(6);
            unit.movePoints.Add(new TUnitMovePoint { point = "a", arriveDelay = 0.25f });
            unit.movePoints.Add(new TUnitMovePoint { point = "b", arriveAction = "jump" });

            byte[] data = Bytes(Model, unit);
            TUnit back = Read<TUnit>(Model, data);

            // Model must write exactly what Runtime writes for the same unit.
            Assert.Equal(Bytes(Runtime, unit), data);
            Assert.Equal(data, Bytes(Model, back));
            // The value is zero, and it reads back as zero whether or not a zero field was
            // written; the long literal matches playerID's type.
            Assert.Equal(0L, back.playerID);
            Assert.Equal("jump", back.movePoints[1].arriveAction);
            Assert.Equal(new[] { 4, 5 }, back.settings.quickSkillIDs);
        }

        [Fact]
        public void MakePublicResultRoundTrips()
        {
            MakePublicResult sent = new MakePublicResult { status = 2, message = "made public" };

            byte[] data = Bytes(Model, sent);
            MakePublicResult back = Read<MakePublicResult>(Model, data);

            // Checks that Model writes exactly what Runtime writes, before reading its own output
            // back.
            Assert.Equal(Bytes(Runtime, sent), data);
            Assert.Equal(2, back.status);
            Assert.Equal("made public", back.message);
        }

        [Fact]
        public void MoveItemtileRequestIsReadByRuntimeModel()
        {
            MoveItemtileRequest sent = new MoveItemtileRequest();
            sent.position.AddRange(new[] { 1f, 2f, 3f });
            sent.direction.Add(-1f);

            // Model writes the float lists and Runtime must read them back in order.
            MoveItemtileRequest got = Read<MoveItemtileRequest>(Runtime, Bytes(Model, sent));

            Assert.Equal(new[] { 1f, 2f, 3f }, got.position);
            Assert.Equal(new[] { -1f }, got.direction);
        }

        [Fact]
        public void UnknownFieldsSurviveReadAndWrite()
        {
            byte[] known = Bytes(Runtime, new TUnit { id = 3, @base = new TUnitBase { head = 1 } });
            // field 9 (a number TUnit doesn't use) as a string "x", then field 200 as varint 5
            byte[] unknown = { 0x4A, 0x01, 0x78, 0xC0, 0x0C, 0x05 };
            // The extra fields are appended after the known ones, so they come last in the
            // message.
            byte[] data = new byte[known.Length + unknown.Length];
            known.CopyTo(data, 0);
            unknown.CopyTo(data, known.Length);

            // Reading and writing again with Model must give every byte back, with the
            // unrecognised fields kept in place.
            Assert.Equal(data, Bytes(Model, Read<TUnit>(Model, data)));
        }

        [Fact]
        public void SubclassInstanceIsRefused()
        {
            TUnit unit = new TUnit { @base = new SubUnitBase() };

            // The subclass sits nested inside TUnit, and Model throws for it instead of writing it
            // as the base type.
            Assert.Throws<InvalidOperationException>(() => Bytes(Model, unit));
        }

        [Fact]
        public void OnlyKnownTypesHaveAKey()
        {
            Assert.True(Model.IsDefined(typeof(LoginResult)));
            Assert.False(Model.IsDefined(typeof(SubUnitBase)));
            // Serializing the subclass directly throws the same exception.
            Assert.Throws<InvalidOperationException>(() => Bytes(Model, new SubUnitBase()));
        }
    }
}
