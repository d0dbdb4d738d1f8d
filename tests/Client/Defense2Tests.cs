/*
 * Plays the Defense 2 boss scenes of a mode-22 room and checks what each one shows, sounds and
 * leaves behind. Before each test, the constructor enters a playing room through the lobby. Each
 * test then fires one Defense2Event through _server and lets the engine's frames run the scene.
 * Play turns a whole scene into an ordered log of dialog changes with their gaps, sounds and
 * ending-screen toggles, ending in "end" once the scene hands control back. Other tests fire the
 * event themselves and check the objects the scene leaves under the world canvas, which WorldChild
 * finds by name, or the camera, pool and cover state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GameServer;
using PathologicalGames;
using sylefen;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Defense2Event = sylefen.Constants.Defense2Event;

namespace Tests.Client
{
    // The Defense 2 boss scenes in a mode-22 room: the game server stand-in fires each scene's event, and the
    // engine's frames play it on the host's clock.
    public class Defense2Tests : GameServerTest
    {
        /// <summary>
        /// The name of the PoolManager pool that episode 3's stage-1 intro creates and its stage-2
        /// intro removes; tests check it through PoolManager.Pools.
        /// </summary>
        private const string POOL = "Ep3BossSkillEffect";
        private readonly Scene_Game _scene;

        /// <summary>
        /// The lobby is loaded and given one frame before the room is pushed, and Until then waits
        /// for the switch to Scene_Game. Every test therefore starts inside a playing game scene.
        /// </summary>
        public Defense2Tests()
        {
            SceneManager.LoadScene("Scene_Lobby");
            Frames(1, 0.02f);
            // Room 70 starts in the playing state, so the mode-22 manager is already running.
            // Player 7 is the id that the tests' own units use as their playerID.
            TRoom room = new TRoom { id = 70, mode = 22, state = GameServerStandIn.RoomPlaying };
            room.players.Add(new TPlayer { id = 7 });
            _server.PushRoom(room);
            Assert.True(Until(() => Application.loadedLevelName == "Scene_Game"));
            _scene = Scene_Game.Get();
        }

        /// <summary>
        /// Builds a unit directly and appends it to the scene's unit list without any server
        /// message. The scenes' effects on players can then be checked on it; playerID 7 is the
        /// room's player.
        /// </summary>
        private MovableUnit AddUnit(int id, long playerID, Vector3 pos)
        {
            MovableUnit unit = new GameObject("unit").AddComponent<MovableUnit>();
            unit.unitInfo = new TUnit { id = id, playerID = playerID };
            unit.transform.position = pos;
            _scene.units.Add(unit);
            return unit;
        }

        /// <summary>
        /// Looks only at direct children of the world canvas. LastOrDefault picks the newest object
        /// when several share the name, and gives null when there is none.
        /// </summary>
        private Transform WorldChild(string name)
        {
            return _scene.worldCanvas.transform.Cast<Transform>().LastOrDefault(t => t.name == name);
        }

        // Fires the event and runs 0.02 s frames until the scene hands the game back ("end"): each dialog with the
        // seconds since the one before (or the start), the sounds and the ending screen shown or hidden, in order.
        private List<string> Play(Defense2Event type, Global.Nations nation = Global.Nations.KOREA)
        {
            // The nation is set before the event fires because the dialog timing depends on it.
            // The USA intro expects longer gaps than the Korean outro.
            Global.GlobalManager.Get().nation = nation;
            // Cleared so that the sound counter below starts at index 0 on this scene's sounds
            // only.
            AudioController.played.Clear();
            _server.FireDefense2Event(type);
            // Waits until the scene has actually started, so the loop below doesn't end at once on
            // a false isDuringEffect.
            Assert.True(Until(() => _scene.isDuringEffect));
            List<string> log = new List<string>();
            // The dialog index and ending state at the scene's start are the baseline, so only
            // changes from them get logged.
            int dialog = _scene.npcDialog.dialogIndex, sounds = 0;
            bool ending = _scene.defense2_ending.gameObject.activeSelf;
            float since = Time.time;
            // At most 3000 frames of 0.02 s, which is 60 s of game time. A scene still running
            // after that logs "still playing" instead of "end".
            for (int i = 0; i < 3000 && _scene.isDuringEffect; i++)
            {
                Frames(1, 0.02f);
                if (_scene.npcDialog.dialogIndex != dialog)
                {
                    dialog = _scene.npcDialog.dialogIndex;
                    log.Add(dialog + "@" + Math.Round(Time.time - since, 1).ToString(CultureInfo.InvariantCulture));
                    since = Time.time;
                }
                // Catches up on every sound played during this frame, in order, continuing from
                // where the last frame stopped.
                for (; sounds < AudioController.played.Count; sounds++)
                    log.Add(AudioController.played[sounds]);
                // Flips the remembered state first, so the entry names the new state and a later
                // flip back is logged too.
                if (_scene.defense2_ending.gameObject.activeSelf != ending)
                    log.Add((ending = !ending) ? "ending shown" : "ending hidden");
            }
            log.Add(_scene.isDuringEffect ? "still playing" : "end");
            return log;
        }

        [Fact]
        public void Ep1Outro_KoreanDialogsEvery3_5s_TheSoundsAtTheirCues_TheEndingScreen_ThenTheGameIsBack()
        {
            List<string> log = Play(Defense2Event.EP1_OUTRO);

            // The first gap counts from the moment the effect started. All three Korean dialogs
            // come before the first sound, and the ending screen is both shown and hidden before
            // the scene ends.
            Assert.Equal(new[] { "14@2", "15@3.5", "16@3.5", "SE_door_2", "SE_END_ATTACK_1", "SE_SELETION_ZOMBIE",
                "SE_END_WAIL", "SE_END_ATTACK_2", "SE_END_ATTACK_2", "SE_END_JUMP", "SE_END_LAND", "SE_zombie_dash",
                "SE_zombie_dash", "ending shown", "ending hidden", "end" }, log);
            // The ending animator was given exactly one trigger, "Play".
            Assert.Equal(new[] { "Play" }, WorldChild("EP1_Ending").GetComponent<Animator>().triggers);
            Assert.False(_scene.defense2_ending.gameObject.activeSelf);
            // Once the scene ends, the player's controls are back on.
            Assert.True(_scene.controllerEnabled);
        }

        [Fact]
        public void Ep2Intro_UsaDialogsStayLonger_TheBossBreaksOutOfTheElevator()
        {
            List<string> log = Play(Defense2Event.EP2_INTRO, Global.Nations.USA);

            // Under USA the gaps are 2, 6, 6, 6.5 and 5 seconds. The sounds follow the last
            // dialog, ending with the glass break.
            Assert.Equal(new[] { "17@2", "18@6", "19@6", "20@6.5", "21@5", "Target_syringe", "Lab_researcher_muscle",
                "Lab_researcher_muscle", "Lab_researcher_muscle", "SE_SELETION_ZOMBIE", "Summon_wonsi",
                "SE_CHANGE_BARREL", "Witch_land", "SE_END_WAIL", "Break_glass", "end" }, log);
            // The elevator background animator received "Start" and then "Enter", in that order.
            Assert.Equal(new[] { "Start", "Enter" }, WorldChild("EP2_ElevatorBg").GetComponent<Animator>().triggers);
            // The scene leaves twelve EP2_Warning objects on the world canvas.
            Transform[] warnings = _scene.worldCanvas.transform.Cast<Transform>().Where(t => t.name == "EP2_Warning").ToArray();
            Assert.Equal(12, warnings.Length);
            // Index 3 * 3 + 2 is 11, the twelfth and last warning; its animator got exactly the
            // "Waring" trigger, spelled as the scene sets it.
            Assert.Equal(new[] { "Waring" }, warnings[3 * 3 + 2].GetComponent<Animator>().triggers);
        }

        [Fact]
        public void Ep2Outro_TheSignalBeepsSixteenTimes_ThePlayersAreHidden()
        {
            // A unit for player 7 at the origin, so the test can check that the outro hides it.
            MovableUnit me = AddUnit(1, 7, Vector3.zero);
            List<string> log = Play(Defense2Event.EP2_OUTRO);

            // No dialog changes appear in this log, only the sounds: sixteen "Bad_signal" beeps
            // between the dash and the power sound, then the ending screen shown and hidden.
            List<string> expected = new List<string> { "Ding", "SE_zombie_dash" };
            expected.AddRange(Enumerable.Repeat("Bad_signal", 16));
            expected.AddRange(new[] { "SchoolMaster_power", "SE_SAVE", "ending shown", "ending hidden", "end" });
            Assert.Equal(expected, log);
            Assert.False(me.gameObject.activeSelf);
            // Besides the unit's GameObject being deactivated, its name display is turned off as
            // well.
            Assert.False(me.showName);
            Assert.True(WorldChild("EP2_Ending").gameObject.activeSelf);
        }

        [Fact]
        public void Ep2Stage2End_TheCameraDropsThroughTheTrap_TheClearUndoesItsSetUp()
        {
            // Fired without Play because this test checks what the scene sets up, not how it ends.
            // Until waits for the trap sprite to appear on the world canvas.
            _server.FireDefense2Event(Defense2Event.EP2_STAGE2_END);
            Assert.True(Until(() => WorldChild("GameSprite") != null));
            GameSprite trap = WorldChild("GameSprite").GetComponent<GameSprite>();
            // The trap uses the "downtile" sprite at 2080, 2720, and the follow camera now targets
            // the trap itself.
            Assert.Equal(new object[] { "downtile", 2080f, 2720f, trap.gameObject },
                new object[] { trap.resourceSprite.name, trap.transform.position.x, trap.transform.position.y, _scene.followCamera.target });
            Assert.False(_scene.circleMask.GetComponent<MeshRenderer>().enabled);
            // The darkening overlay is a child named UI2DSprite directly under the scene, at alpha
            // 0.35.
            UI2DSprite dark = Child<UI2DSprite>(_scene, "UI2DSprite");
            Assert.Equal(0.35f, dark.alpha);

            // The clear is called directly, then one frame is run so that destroyed objects are
            // gone. After that, Unity's destroyed-object equality makes dark and trap compare
            // equal to null.
            _scene.ClearEp2Stage2Directing();
            Frames(1, 0.02f);
            // Both the mask's own renderer and its quad's renderer are turned back on.
            Assert.True(_scene.circleMask.GetComponent<MeshRenderer>().enabled && _scene.circleMask.quad.GetComponent<MeshRenderer>().enabled);
            Assert.True(dark == null && trap == null && _scene.followCamera.target == null);
        }

        [Fact]
        public void Ep3Stage0Outro_FadesTheBlackCoverOut()
        {
            _server.FireDefense2Event(Defense2Event.EP3_STAGE0_OUTRO);
            // Until returns as soon as the fade has begun. The 26 frames of 0.02 s that follow
            // (0.52 s) must bring the cover to alpha 0.
            Assert.True(Until(() => _scene.black.alpha < 1f));
            Frames(26, 0.02f);
            Assert.Equal(0f, _scene.black.alpha);
        }

        // The player's unit joins at 1000, 400 and the camera follows it, then episode 3's stage-1 intro.
        private MovableUnit PlayEp3Stage1Intro()
        {
            // The unit arrives as a server message at 1000, 400. Until waits until the scene has
            // made it the player and the camera follows it, and one more frame settles that before
            // the intro.
            _server.PushMessage(Packet.Type.UNIT_JOINED, new UnitJoined { unit = new TUnit { id = 1, playerID = 7, position = { 1000, 400 } } });
            Assert.True(Until(() => _scene.player != null && _scene.followCamera.target == _scene.player.gameObject));
            Frames(1, 0.02f);
            // The intro logs no dialog, sound or ending change, only "end".
            Assert.Equal(new[] { "end" }, Play(Defense2Event.EP3_STAGE1_INTRO));
            return _scene.player;
        }

        [Fact]
        public void Ep3Stage1Intro_WallsTheViewsEdge_ThePlayersReact_TheZombieStarts_TheSkillPoolIsMade()
        {
            MovableUnit me = PlayEp3Stage1Intro();

            // The game's camera shows 150 units each way up and down, so on a 1280 x 720 screen its view ends 150 × 1280 / 720 to the side.
            float edge = 1000 + 150f * 1280 / 720 + 32;
            // The wall tile is six tile-steps of 32 above the player's row: 400 + 192 = 592. Along
            // x it sits at 1000 + 266.67 + 32, about 1298.7.
            Assert.Equal(6301, _scene.terrain.GetItemTile(new Vector2(edge, 400 + 32 * 6)).data.id);
            // The player shows the "shock_long" emoticon, the skill pool exists, and the black
            // cover is inactive.
            Assert.Equal(new object[] { "shock_long", true, false },
                new object[] { me.emoticon, PoolManager.Pools.ContainsKey(POOL), _scene.black.gameObject.activeSelf });
            Assert.Equal(new[] { "Start" }, WorldChild("Ep3_Stage1_Intro_Zombie").GetComponent<Animator>().triggers);
            Assert.True(ChattingManager.Get().oneLine);
        }

        [Fact]
        public void Ep3Stage1CameraSetting_TheFirstFollowsTheUnitAndShowsTheZombie_TheNextFollowsThePlayerAgain()
        {
            // The player's unit sits at 100, 100, far left of the chased unit 5 at 3000, 400,
            // which belongs to playerID -1.
            MovableUnit me = AddUnit(1, 7, new Vector3(100, 100));
            MovableUnit chased = AddUnit(5, -1, new Vector3(3000, 400));
            _scene.player = me;
            FollowCamera camera = _scene.followCamera;

            // An unknown unit leaves the toggle as it was: the next call still starts the flow.
            _server.FireDefense2Event(Defense2Event.EP3_STAGE1_CAMERA_SETTING, 99, 40);
            // The event's two numbers are the unit id and the camera speed, which the assert below
            // reads back as 40.
            _server.FireDefense2Event(Defense2Event.EP3_STAGE1_CAMERA_SETTING, 5, 40);
            Assert.True(Until(() => camera.IsFlow));
            // While the flow runs, the chased unit's box collider is off and the three-headed
            // zombie is shown.
            Assert.Equal(new object[] { chased.gameObject, 40f, false, true },
                new object[] { camera.target, camera.speed, chased.boxColliderEnabled, _scene.threeHeadZombieObject.activeSelf });
            float x = camera.transform.position.x;
            Frames(1, 0.1f);
            // One 0.1 s frame at speed 40 must move the camera 40 × 0.1 = 4 units along x toward
            // the unit, checked to 3 decimals.
            Assert.Equal(x + 4, camera.transform.position.x, 3);

            // The same event for the same unit a second time ends the flow. The camera goes back
            // to the player and the zombie is hidden.
            _server.FireDefense2Event(Defense2Event.EP3_STAGE1_CAMERA_SETTING, 5, 40);
            Assert.True(Until(() => !camera.IsFlow));
            Assert.Equal(me.gameObject, camera.target);
            Assert.False(_scene.threeHeadZombieObject.activeSelf);
        }

        [Fact]
        public void Ep3Stage1Outro_TheBossFlees_ThenTheScreenBlacksOut()
        {
            List<string> log = Play(Defense2Event.EP3_STAGE1_OUTRO);

            Assert.Equal(new[] { "end" }, log);
            Assert.Equal(new[] { "Start" }, WorldChild("Ep3_Stage1_Ending").GetComponent<Animator>().triggers);
            // After the outro the black cover is left active at full alpha.
            Assert.True(_scene.black.gameObject.activeSelf && _scene.black.alpha == 1f);
        }

        [Fact]
        public void Ep3Stage2Intro_ClearsStageOnesPool_ZoomsOnTheDJ_StartsTheMusic()
        {
            // Stage 1's intro runs first so the skill pool exists and stage 2's intro has
            // something to remove.
            PlayEp3Stage1Intro();
            Assert.True(PoolManager.Pools.ContainsKey(POOL));
            List<string> log = Play(Defense2Event.EP3_STAGE2_INTRO);

            Assert.Equal(new[] { "end" }, log);
            Assert.False(PoolManager.Pools.ContainsKey(POOL));
            // Stage 2 starts its own music and leaves the camera at orthographic size 200.
            Assert.Equal(new object[] { "BGM_EP3_STAGE2", 200f },
                new object[] { AudioController.GetCurrentMusic().audioID, _scene.followCamera.GetCamera.orthographicSize });
            Assert.Equal(new[] { "Start" }, WorldChild("Ep3_Stage2_Boss").GetComponent<Animator>().triggers);
        }

        [Fact]
        public void Ep3Stage2Outro_TheDJEnds_ThePlayersAreHidden_ThenTheScreenBlacksOut()
        {
            MovableUnit me = AddUnit(1, 7, Vector3.zero);
            // Stage 2's intro runs first so its boss object exists; the outro then adds "End"
            // after that object's "Start".
            Play(Defense2Event.EP3_STAGE2_INTRO);
            List<string> log = Play(Defense2Event.EP3_STAGE2_OUTRO);

            Assert.Equal(new[] { "end" }, log);
            Assert.Equal(new[] { "Start", "End" }, WorldChild("Ep3_Stage2_Boss").GetComponent<Animator>().triggers);
            Assert.False(me.gameObject.activeSelf);
            Assert.True(_scene.black.alpha == 1f);
        }

        [Fact]
        public void ARoomOpenedAsTheNoLimitDefenseIsNoLimit()
        {
            // A room opened without custom settings gets the mode-22 manager with the no-limit
            // flag off.
            Mode22Manager_DEFENSE_2 manager = Assert.IsType<Mode22Manager_DEFENSE_2>(_scene.room.modeManager);
            Assert.False(manager.isNolimit);
            // Only the game server's copy of room 70 is changed here. The room state is then
            // pushed again, and Until waits for the client's manager to take up the no-limit flag.
            _server.Room(70, 22).custom = new TRoomCustom { gameMode = Mode22Manager_DEFENSE_2.NOLIMIT_MODE };
            _server.SetRoomState(70, GameServerStandIn.RoomPlaying);
            Assert.True(Until(() => manager.isNolimit));
        }
    }
}
