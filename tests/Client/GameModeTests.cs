using GameServer;
using sylefen;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Tests.Client
{
    // The mode managers as Scene_Game runs them: rooms of their mode and state changes that the game server stand-in sends.
    public class GameModeTests : GameServerTest
    {
        private Scene_Game EnterRoom(long id, int mode)
        {
            SceneManager.LoadScene("Scene_Lobby");
            Frames(1, 0.02f);
            TRoom room = new TRoom { id = id, mode = mode, state = GameServerStandIn.RoomWaiting };
            room.players.Add(new TPlayer { id = 7 });
            _server.PushRoom(room);
            Assert.True(Until(() => Application.loadedLevelName == "Scene_Game"));
            return Scene_Game.Get();
        }

        [Fact]
        public void BattleGround_SkillsAndHitsOnlyInPlay_NoMask_ItsOwnMusic()
        {
            Scene_Game scene = EnterRoom(60, 40);
            ModeManagerBase manager = scene.room.modeManager;
            ResourceSkill skill = new ResourceSkill { id = 1 };
            scene.oneshotSkill[1] = skill;

            Assert.IsType<Mode40Manager_BATTLE_GROUND>(manager);
            Assert.Equal("BGM_BGMODE", AudioController.GetCurrentMusic().audioID);
            Assert.Equal(new object[] { -1f, false, false }, new object[] { scene.circleMask.range, scene.circleMask.enabled, scene.circleMask.quad.activeSelf });
            Assert.Equal(new ResourceSkill[2], scene.skills);
            Assert.False(manager.IsSkillAttackable(null, null));

            _server.SetRoomState(60, GameServerStandIn.RoomPlaying);
            Assert.True(Until(() => scene.room.isStarted));
            Assert.Equal(new ResourceSkill[] { null, skill }, scene.skills);
            Assert.True(manager.IsSkillAttackable(null, null));

            _server.SetRoomState(60, (int)Constants.RoomState.WAVE);
            Assert.True(Until(() => scene.room.state == (int)Constants.RoomState.WAVE));
            Assert.Equal(new ResourceSkill[] { null, skill }, scene.skills);
            Assert.False(manager.IsSkillAttackable(null, null));
        }
    }
}
