/*
 * Checks how Scene_Game takes rooms from the server and keeps them as they change: a pushed room
 * loads the scene, a followed room is joined from the lobby, and room states start and end the
 * game. Rooms are built by MakeRoom with players 3 and 7, so the signed-in player 7 is always
 * among them. A last test round-trips a filled room through protobuf to check that the client's
 * serializer reads the same bytes that RuntimeTypeModel.Default writes.
 */
using System.IO;
using GameServer;
using ProtoBuf.Meta;
using sylefen;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Tests.Client
{
    // Scene_Game's core as the engine runs it: rooms that the game server stand-in sends through the socket.
    public class GameSceneTests : GameServerTest
    {
        /// <summary>
        /// One short frame after loading lets the scene's start-up code run before the test goes
        /// on.
        /// </summary>
        private static void Load(string scene)
        {
            SceneManager.LoadScene(scene);
            Frames(1, 0.02f);
        }

        private static bool InGame()
        {
            return Application.loadedLevelName == "Scene_Game";
        }

        private static TRoom MakeRoom(long id, int mode, int state)
        {
            TRoom room = new TRoom { id = id, mode = mode, state = state };
            room.players.Add(new TPlayer { id = 3 });
            room.players.Add(new TPlayer { id = 7 });
            return room;
        }

        [Fact]
        public void ARoomThatTheServerSends_IsKeptAndPlayedInTheGameScene()
        {
            Load("Scene_Lobby");
            _server.PushRoom(MakeRoom(40, 5, GameServerStandIn.RoomWaiting));
            Assert.True(Until(InGame));
            Room room = Scene_Game.Get().room;
            // The room kept is the one sent, player 7 is found as the client's own player, and a
            // waiting room is not started.
            Assert.Equal(new object[] { 40L, 5, 7L, false }, new object[] { room.troom.id, room.mode, room.myTPlayer.id, room.isStarted });
        }

        [Fact]
        public void TheLobbyJoinsTheFollowedRoomOnce()
        {
            // The lobby joins room 31 in mode 4 on load, and then clears savedFollowRoom so the
            // room is not joined again.
            GameManager.Get().savedFollowRoom = new FollowRoom(-1, 31, 4, false, false, FollowRoomType.ID);
            Load("Scene_Lobby");
            Assert.True(Until(InGame));
            Assert.Equal(new object[] { 31L, 4 }, new object[] { GameManager.Get().room.troom.id, GameManager.Get().room.mode });
            Assert.Null(GameManager.Get().savedFollowRoom);
        }

        [Fact]
        public void TheRoomsStateStartsAndEndsTheGame_ARoomUnderWayStartsAtOnce()
        {
            Load("Scene_Lobby");
            _server.PushRoom(MakeRoom(41, 5, GameServerStandIn.RoomWaiting));
            Assert.True(Until(InGame));
            Room room = Scene_Game.Get().room;

            _server.SetRoomState(41, GameServerStandIn.RoomPlaying);
            Assert.True(Until(() => room.isStarted));
            // A later state of a running game keeps it started; only EndGame stops it.
            _server.SetRoomState(41, (int)Constants.RoomState.WAVE);
            Assert.True(Until(() => room.state == (int)Constants.RoomState.WAVE));
            Assert.True(room.isStarted);
            _server.EndGame(41);
            Assert.True(Until(() => !room.isStarted));

            // A room that is already playing when the scene loads counts as started without any
            // state change from the server.
            GameManager.Get().room = new Room(MakeRoom(42, 5, GameServerStandIn.RoomPlaying));
            Load("Scene_Game");
            Assert.True(GameManager.Get().room.isStarted);
        }

        [Fact]
        public void AModeWithoutAManagerOfItsOwnGetsThePlainOne()
        {
            GameManager.Get().room = new Room(MakeRoom(43, 5, GameServerStandIn.RoomWaiting));
            Load("Scene_Game");
            // The manager must be exactly ModeManagerBase, not a subclass.
            Assert.Equal(typeof(ModeManagerBase), GameManager.Get().room.modeManager.GetType());
        }

        [Fact]
        public void ARoomFromTheRuntimeModelIsReadTheSame()
        {
            // Most optional fields and nested lists are filled so that the round trip covers each
            // of them.
            TRoom sent = MakeRoom(9, 6, GameServerStandIn.RoomPlaying);
            sent.scores.AddRange(new[] { 1, 2 });
            sent.modeMaps.Add(3);
            sent.couplePairs.AddRange(new[] { 3L, 7L });
            sent.defenseRecords.Add(new TDefenseRecord { members = "a", time = 1.5f, mine = true });
            sent.custom = new TRoomCustom { desc = "d", gameTime = 60 };
            sent.singleModeInfo = new TSingleModeInfo { episode = 2, playTime = 3f };
            sent.singleModeInfo.inventory.Add(new TSingleItem { itemID = 5, amount = 1 });
            sent.observers.Add(new TPlayer { id = 8 });
            RoomStateChanged changed = new RoomStateChanged { room = sent };
            MemoryStream stream = new MemoryStream();
            RuntimeTypeModel.Default.Serialize(stream, changed);
            byte[] data = stream.ToArray();

            RoomStateChanged got = (RoomStateChanged)Utility.serializer.Deserialize(new MemoryStream(data), null, typeof(RoomStateChanged));

            Assert.Equal(new[] { 3L, 7L }, got.room.couplePairs);
            MemoryStream again = new MemoryStream();
            RuntimeTypeModel.Default.Serialize(again, got);
            // Equal bytes after serializing again mean that no filled field was lost or changed
            // when the client's serializer read it.
            Assert.Equal(data, again.ToArray());
        }
    }
}
