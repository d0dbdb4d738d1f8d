/*
 * Runs the game's mode managers inside Scene_Game, with rooms and messages pushed by _server, and
 * checks panels, units, skills, music and what the client sends back. Each test enters a waiting
 * room through the lobby, mostly the single story (mode 39) in room 70, with player 7; one test
 * uses a battle ground room (mode 40). Push sends a message and then waits for proof that the
 * client handled it. When there is no visible sign, it sends a best-records message with a new
 * episode key after it and waits for that key instead. This relies on messages being handled in
 * the order they are sent. Room-state changes go through SetState, which waits for the room to
 * report the new state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameServer;
using ProtoBuf;
using sylefen;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Tests.Client
{
    // The mode managers as Scene_Game runs them: rooms of their mode and state changes that the game server stand-in sends.
    public class GameModeTests : GameServerTest
    {
        /// <summary>
        /// Unlike a playing room, the room starts in the waiting state, so each test moves it to
        /// later states itself. story is the single-mode info sent with the room, and null sends
        /// none.
        /// </summary>
        private Scene_Game EnterRoom(long id, int mode, TSingleModeInfo story = null)
        {
            SceneManager.LoadScene("Scene_Lobby");
            Frames(1, 0.02f);
            TRoom room = new TRoom { id = id, mode = mode, state = GameServerStandIn.RoomWaiting, singleModeInfo = story };
            room.players.Add(new TPlayer { id = 7 });
            _server.PushRoom(room);
            Assert.True(Until(() => Application.loadedLevelName == "Scene_Game"));
            return Scene_Game.Get();
        }

        // The single story (mode 39) in room 70, waiting on the house (map 7000), in the episode (0 or 1).
        private Scene_Game EnterStory(int episode, params TSingleItem[] items)
        {
            // Map 7000 is shown as "Olivia's House". The trophy count 3 of 10 appears on the coin
            // label with the 3 inside a colour tag. hasSaveData makes the start panel offer
            // "continue".
            TSingleModeInfo story = new TSingleModeInfo { episode = episode, waitingField = 7000, hasSaveData = true, trophy = 3, maxTrophy = 10 };
            story.inventory.AddRange(items);
            return EnterRoom(70, 39, story);
        }

        // Pushes the message, then runs frames until the client has taken it; without a sign of that, until the story
        // has taken best records pushed after it.
        private void Push<T>(Packet.Type type, T message, Func<bool> taken = null) where T : IExtensible
        {
            // Without a taken check, the message needs a marker to wait on, which is the branch
            // below.
            _server.PushMessage(type, message);
            if (taken == null)
            {
                // The cast only works in a story room; another mode's manager would throw
                // InvalidCastException.
                Mode39Manager_SINGLE_STORY story = (Mode39Manager_SINGLE_STORY)Scene_Game.Get().room.modeManager;
                // Sum of the keys plus one is larger than every key already present, as long as
                // the keys are not negative. For example, keys {1} give a marker of 2, and no keys
                // give 1. The marker stays in episodeRecordDic, so counts of its entries include
                // every marker pushed before.
                int mark = story.episodeRecordDic.Keys.Sum() + 1;
                // The recursive call has a taken check, so it waits in the else branch below and
                // never adds a second marker.
                Push(Packet.Type.SEND_BEST_SINGLE_RECORDS, new SendBestSingleRecords { infos = { new TSingleModeInfo { episode = mark } } },
                    () => story.episodeRecordDic.ContainsKey(mark));
            }
            else
                Assert.True(Until(taken));
        }

        /// <summary>
        /// The joined unit has the name "unit" plus its id, quick skills 101 and 102, and one move
        /// point named "gate". Tests read the move-point count to see whether a hit stopped the
        /// unit.
        /// </summary>
        private MovableUnit Join(Scene_Game scene, long id, long playerID, int dataID = 1, int specialActionID = 0)
        {
            TUnit unit = new TUnit { id = id, playerID = playerID, name = "unit" + id, @base = new TUnitBase { dataID = dataID },
                specialActionID = specialActionID, settings = new TUnitSettings { quickSkillIDs = { 101, 102 } } };
            unit.movePoints.Add(new TUnitMovePoint { point = "gate" });
            Push(Packet.Type.UNIT_JOINED, new UnitJoined { unit = unit }, () => scene.GetUnitByID((int)id) != null);
            return scene.GetUnitByID((int)id);
        }

        /// <summary>
        /// Waits only until the terrain's dataID matches; the level is not checked.
        /// </summary>
        private void Field(Scene_Game scene, int dataID, int level)
        {
            Push(Packet.Type.FIELD_UPDATED, new FieldUpdated { dataID = dataID, level = level }, () => scene.terrain.dataID == dataID);
        }

        /// <summary>
        /// Always changes room 70, the story room, so the battle-ground test sets its room state
        /// through _server directly.
        /// </summary>
        private void SetState(Scene_Game scene, Constants.RoomState state)
        {
            _server.SetRoomState(70, (int)state);
            Assert.True(Until(() => scene.room.state == (int)state));
        }

        /// <summary>
        /// Looks only at direct children, skipping those without a T component.
        /// </summary>
        private static T[] Under<T>(GameObject parent) where T : Component
        {
            return parent.transform.Cast<Transform>().Select(c => c.GetComponent<T>()).Where(c => c != null).ToArray();
        }

        private static int[] ItemIDs(GameObject row)
        {
            return Under<InventoryItemPrefab>(row).Select(i => i.itemID).ToArray();
        }

        /// <summary>
        /// Counts every script custom event the server received with that map event type, including
        /// repeats.
        /// </summary>
        private int Sent(int mapEvent)
        {
            return _server.Received.Count(p => p.type == Packet.Type.SCRIPT_CUSTOM_EVENT
                && Extensible.GetValue<FireCustomEvent>(p, (int)p.type).type == mapEvent);
        }

        [Fact]
        public void SingleStory_TheSavedStoryReachesItsPanels_ANewEpisodeResetsIt()
        {
            // Item 2001 is listed twice, once with amount 2 and once with amount 5.
            Scene_Game scene = EnterStory(0, new TSingleItem { itemID = 7001, amount = 1 }, new TSingleItem { itemID = 2001, amount = 2 },
                new TSingleItem { itemID = 2001, amount = 5 });
            Mode39Manager_SINGLE_STORY story = (Mode39Manager_SINGLE_STORY)scene.room.modeManager;

            // The later entry replaces the earlier one instead of adding to it, so the count is 5,
            // not 2 + 5 = 7.
            Assert.Equal(5, story.GetModeInfo().inventoryItems[2001]);
            // Episode 0 selects EP1 in the mode-select panel, and the save data turns on the
            // continue button.
            Assert.Equal(new object[] { "Olivia's House", "[FFFE01]3[-]/10", true, SingleStoryConstants.Episode.EP1 },
                new object[] { scene.nameLabel.text, scene.singleCoinAmount.text, scene.singleStoryStartPanel.continueButton.activeSelf,
                    scene.singleStoryModeSelectPanel.episode });
            // Only the revive item 7001 reaches the revive panel, showing amount "1". Item 2001
            // appears once in the inventory panel despite its two entries.
            Assert.Equal(new[] { 7001 }, ItemIDs(scene.reviveItemPanel));
            Assert.Equal("1", Under<InventoryItemPrefab>(scene.reviveItemPanel)[0].amount.text);
            Assert.Equal(new[] { 2001 }, ItemIDs(scene.inventoryPanel));

            // The first flag is the discovery and the second is the crow, as the checks below read
            // them.
            _server.SetStoryVariables(true, true);
            Assert.True(Until(() => story.isDiscovered && story.isExistCrow));
            TSingleModeInfo next = new TSingleModeInfo { episode = 1, waitingField = 7000, inventory = { new TSingleItem { itemID = 1053, amount = 1 } } };
            // The new episode's info has no save data, so the continue button below goes off.
            Push(Packet.Type.SEND_SINGLE_MODE_INFO, new SendSingleModeInfo { info = next }, () => story.GetModeInfo().episode == 1);
            // One more frame is run before the panels are read.
            Frames(1, 0.02f);
            // The revive items for episode 1 are 7002 and 7003, neither of which is in the pushed
            // inventory, while the inventory panel shows just 1053. Both story flags are reset by
            // the new info.
            Assert.Equal(new[] { 7002, 7003 }, story.reviveItemList.Select(i => i.id));
            Assert.Equal(new[] { 1053 }, ItemIDs(scene.inventoryPanel));
            Assert.False(story.isDiscovered || story.isExistCrow);
            Assert.Equal(new object[] { false, SingleStoryConstants.Episode.EP2 },
                new object[] { scene.singleStoryStartPanel.continueButton.activeSelf, scene.singleStoryModeSelectPanel.episode });

            SendBestSingleRecords records = new SendBestSingleRecords { infos = { new TSingleModeInfo { episode = 1, trophy = 9 } } };
            // This waits for the first entry, so the episodeRecordDic must still be empty before
            // it; no marker Push has run in this test.
            Push(Packet.Type.SEND_BEST_SINGLE_RECORDS, records, () => story.episodeRecordDic.Count == 1);
            Assert.Equal(9, story.episodeRecordDic[1].trophy);
        }

        [Fact]
        public void SingleStory_StartLoadsItsPanelsOnce_TheRoomsStatesShowThem_TheSkipButtonEndsAnAnimation()
        {
            Scene_Game scene = EnterStory(0);
            Panel_SingleGamePanel menu = scene.SingleGamePanelPanel;
            Assert.NotNull(scene.singleGameLoadData);
            Assert.NotNull(scene.singleGotItem);
            Assert.NotNull(scene.SingleSaveData);
            Assert.NotNull(scene.ssEp2Sight);
            // Entering the room already loads the start, mode-select and menu panels. The mission
            // and inventory panels stay hidden until play.
            Assert.Equal(new object[] { true, true, true, false, false }, new object[] { scene.singleStoryStartPanel.gameObject.activeSelf,
                scene.singleStoryModeSelectPanel.gameObject.activeSelf, menu.loadButton.activeSelf, scene.missionPanel.gameObject.activeSelf,
                scene.inventoryPanel.activeSelf });

            SetState(scene, Constants.RoomState.MAP_LOADED);
            Assert.True(scene.black.gameObject.activeSelf);
            Assert.False(scene.singleStoryModeSelectPanel.gameObject.activeSelf);
            // Three default frames are 1.5 s, after which the black cover is gone.
            Frames(3);
            Assert.False(scene.black.gameObject.activeSelf);

            SetState(scene, Constants.RoomState.PLAYING);
            // Playing reuses the menu made on entry; the single Panel_SingleGamePanel under the
            // scene shows it wasn't loaded twice.
            Assert.Same(menu, scene.SingleGamePanelPanel);
            Assert.Single(Under<Panel_SingleGamePanel>(scene.gameObject));
            Assert.Equal(new object[] { false, true, true, false }, new object[] { scene.singleStoryStartPanel.gameObject.activeSelf,
                scene.missionPanel.gameObject.activeSelf, scene.inventoryPanel.activeSelf, menu.loadButton.activeSelf });
            // In play, the story's only skill is 3000, and the other slots are empty.
            Assert.Equal(new[] { 3000 }, scene.skills.Where(s => s != null).Select(s => s.id));

            Push(Packet.Type.SHOW_EFFECT, new ShowEffect { name = "intro", skippable = false, duration = 5 }, () => scene.playingAnimation != null);
            Assert.False(scene.skipButton.activeSelf);
            // Eleven frames of 0.5 s are 5.5 s, past the 5 s duration, so the unskippable
            // animation has ended on its own.
            Frames(11);
            Assert.Null(scene.playingAnimation);
            Push(Packet.Type.SHOW_EFFECT, new ShowEffect { name = "intro", skippable = true, duration = 5 }, () => scene.playingAnimation != null);
            Assert.True(scene.skipButton.activeSelf);
            // Skipping ends the animation at once, clears isDuringEffect and hides the button
            // again.
            scene.OnClickSkipBtn();
            Assert.Equal(new object[] { null, false, false }, new object[] { scene.playingAnimation, scene.isDuringEffect, scene.skipButton.activeSelf });
        }

        [Fact]
        public void SingleStory_MapObjectsShowTheirDialogs_OnesOnlyOnceUntilTheRoomWaitsAgain()
        {
            Scene_Game scene = EnterStory(0);
            Join(scene, 1, 7);
            Field(scene, 7001, 1);
            // touch first puts -5 into the dialog index, so -5 afterwards means the touch opened
            // no dialog. Push here has no taken check and waits on a marker.
            Func<string, int> touch = name =>
            {
                scene.npcDialog.dialogIndex = -5;
                Push(Packet.Type.EVENT_TOUCHED, new EventTouched { name = name });
                return scene.npcDialog.dialogIndex;
            };
            // A plain dialog opens every time. A once-dialog opens its index the first time and
            // nothing after. DIALOG_ONCE_X gives -1 on the first touch and nothing on the second.
            Assert.Equal(new[] { 1, 1, 2, -5, -1, -5 }, new[] { touch("DIALOG_1"), touch("DIALOG_1"), touch("DIALOG_ONCE_2"),
                touch("DIALOG_ONCE_2"), touch("DIALOG_ONCE_X"), touch("DIALOG_ONCE_X") });
            Assert.True(scene.npcDialog.closable);

            // Going to map-loaded and back to waiting makes the once-dialogs available again, so
            // DIALOG_ONCE_2 opens 2 once more.
            SetState(scene, Constants.RoomState.MAP_LOADED);
            SetState(scene, Constants.RoomState.WAITING);
            Assert.Equal(2, touch("DIALOG_ONCE_2"));
        }

        [Fact]
        public void SingleStory_TheLabShowsTheDiscovery_ACrowTileTakesTheControllerAndAsksTheServer()
        {
            Scene_Game scene = EnterStory(1);
            Join(scene, 1, 7);
            // Tile 704 is placed at 2, 3 and tile 705 at 4, 3.
            Push(Packet.Type.PUT_ITEM_TILE, new PutItemTile { itemTile = new TItemTile { x = 2, y = 3, tileID = 704 } });
            Push(Packet.Type.PUT_ITEM_TILE, new PutItemTile { itemTile = new TItemTile { x = 4, y = 3, tileID = 705 } });
            Transform lab = Under<Transform>(scene.gameObject).Single(c => c.name == "Lab");
            Func<bool[]> shown = () => new[] { lab.GetChild(0).gameObject.activeSelf, lab.GetChild(1).gameObject.activeSelf };
            // Before the discovery the lab shows its first child. The discovery alone, with no
            // crow, switches it to the second.
            Assert.Equal(new[] { true, false }, shown());
            _server.SetStoryVariables(true, false);
            Assert.True(Until(() => shown()[1]));
            Assert.False(shown()[0]);

            // The tile at 2, 3 starts no action, so the controls stay on.
            scene.RequestItemTileAction(new Vector2(2 * Terrain.TILE_SIZE, 3 * Terrain.TILE_SIZE));
            Assert.True(scene.controllerEnabled);
            // A point 5 units into the x = 4 tile triggers its action. The controls go off and the
            // client asks the server for the action "Crow Perch".
            scene.RequestItemTileAction(new Vector2(4 * Terrain.TILE_SIZE + 5, 3 * Terrain.TILE_SIZE));
            Assert.False(scene.controllerEnabled);
            Assert.True(Until(() => _server.Received.Exists(p => p.type == Packet.Type.REQUEST_ITEM_TILE_ACTION)));
            Assert.Equal("Crow Perch", _server.Received.Where(p => p.type == Packet.Type.REQUEST_ITEM_TILE_ACTION)
                .Select(p => Extensible.GetValue<RequestItemTileAction>(p, (int)p.type).name).Single());
            // The controls are still off after 0.5 s and come back after 0.3 s more, 0.8 s in all.
            Frames(1, 0.5f);
            Assert.False(scene.controllerEnabled);
            Frames(1, 0.3f);
            Assert.True(scene.controllerEnabled);
        }

        [Fact]
        public void SingleStory_TheSightingCountdownTellsTheServerOnceAfter30Seconds_ACrowOrABossMapPausesIt()
        {
            Scene_Game scene = EnterStory(1);
            Join(scene, 1, 7);
            SetState(scene, Constants.RoomState.PLAYING);
            Field(scene, 7001, 1);
            Mode39Manager_SINGLE_STORY story = (Mode39Manager_SINGLE_STORY)scene.room.modeManager;
            int over = (int)sylefen.Constants.MapEvent.S_DISCOVERED_OVER_THIRTY_SECONDS;

            _server.SetStoryVariables(true, true);
            Assert.True(Until(() => story.isExistCrow));
            Assert.Equal("BGM_OLIVIA_EP2_WARNING", AudioController.GetCurrentMusic().audioID);
            // Eighty frames are 40 s with the crow present; the count that follows shows that this
            // time didn't count toward the sighting.
            Frames(80);
            _server.SetStoryVariables(true, false);
            Assert.True(Until(() => !story.isExistCrow));
            // Fifty-eight frames are 29 s without the crow, and nothing has been sent yet. Four
            // more frames reach 31 s, and the event goes out.
            Frames(58);
            Assert.Equal(0, Sent(over));
            Frames(4);
            Assert.True(Until(() => Sent(over) == 1));
            // Another 40 s brings no second event, so the notice is sent once.
            Frames(80);
            Assert.Equal(1, Sent(over));
            Push(Packet.Type.EVENT_TOUCHED, new EventTouched { name = "DIALOG_1" });
            // No sentinel is set here; -1 is the index left after the touch.
            Assert.Equal(-1, scene.npcDialog.dialogIndex);

            // The boss map switches to its own music, and 40 s there still send no second notice.
            // Meanwhile the client asked for the current variables at least twice.
            Field(scene, 7190, 1);
            Assert.Equal("BGM_OLIVIA_EP2_BOSS", AudioController.GetCurrentMusic().audioID);
            Assert.True(Until(() => story.isDiscovered));
            Frames(80);
            Assert.Equal(1, Sent(over));
            Assert.True(Sent((int)sylefen.Constants.MapEvent.S_REQUEST_CURRENT_VARIABLE) >= 2);
        }

        [Fact]
        public void SingleStory_TheMealBattleStartsAfterAnAnimation_AWinRemovesIt_ALossDeals200Damage()
        {
            Scene_Game scene = EnterStory(1);
            Join(scene, 1, 7);
            SetState(scene, Constants.RoomState.PLAYING);
            // animate runs seconds / 0.5 + 1 frames. For 1 s that is 3 frames, or 1.5 s, past the
            // animation's end.
            Func<float, PlayingAnimation> animate = seconds =>
            {
                Push(Packet.Type.SHOW_EFFECT, new ShowEffect { name = "meal", duration = seconds }, () => scene.playingAnimation != null);
                PlayingAnimation playing = scene.playingAnimation;
                Frames((int)(seconds / 0.5f) + 1);
                return playing;
            };
            Func<int> skill = () => scene.skills[0].id;
            // eat reports whether touching the food started an animation, which marks the start of
            // the meal battle.
            Func<string, int, bool> eat = (food, id) =>
            {
                Push(Packet.Type.EVENT_TOUCHED, new EventTouched { name = food, skillID = id });
                return scene.playingAnimation != null;
            };

            Field(scene, 7100, 2);
            animate(1);
            // Level 2 of map 7100 leaves the usual skill 3000, while level 1 swaps in 3100.
            Assert.Equal(3000, skill());

            Field(scene, 7100, 1);
            animate(1);
            Assert.Equal(3100, skill());
            scene.ShootSkill(0, null);
            // FOOD_1 starts nothing with either skill; only FOOD_2 with 3100 starts the battle.
            Assert.False(eat("FOOD_1", 3000));
            Assert.False(eat("FOOD_1", 3100));
            Assert.True(eat("FOOD_2", 3100));
            GameObject panel = Under<Transform>(scene.gameObject).Single(c => c.name == "MiniGame_MealBattle").gameObject;
            Assert.True(scene.skipButton.activeSelf);
            scene.OnClickSkipBtn();
            // After the skip and one frame, the battle panel is destroyed and the skill is back to
            // 3000.
            Frames(1, 0.02f);
            Assert.True(panel == null);
            Assert.Equal(3000, skill());

            Field(scene, 7100, 3);
            animate(1);
            // On level 3 the same touch starts the battle. After 2.5 s of frames, a loss is
            // reported to the server as one 200-damage self attack.
            Assert.True(eat("FOOD_2", 3100));
            Frames(5);
            Assert.True(Until(() => _server.Received.Exists(p => p.type == Packet.Type.SELF_ATTACKED)));
            Assert.Equal(200, _server.Received.Where(p => p.type == Packet.Type.SELF_ATTACKED)
                .Select(p => Extensible.GetValue<SelfAttacked>(p, (int)p.type).damage).Single());
            scene.ShootSkill(0, null);
            Assert.True(Until(() => _server.Received.Exists(p => p.type == Packet.Type.SHOT_SKILL)));
            // Exactly one shot is sent in the whole test, so the shot made during level 1's battle
            // sent nothing.
            Assert.Single(_server.Received, p => p.type == Packet.Type.SHOT_SKILL);
        }

        [Fact]
        public void SingleStory_Units_HitsStopThePlayerAndTheCrowBoss_NamesSkillsMaskAndReflectionByState()
        {
            Scene_Game scene = EnterStory(1);
            MovableUnit me = Join(scene, 1, 7);
            // The boss and the acting unit share data 7016, and only the acting unit has special
            // action 4. Unit 4 uses the default data 1.
            MovableUnit boss = Join(scene, 2, 0, 7016);
            MovableUnit acting = Join(scene, 3, 0, 7016, 4);
            MovableUnit other = Join(scene, 4, 0);
            Assert.True(me.nameLabel.gameObject.activeSelf);
            Assert.Equal(new[] { 101, 102 }, scene.skills.Select(s => s.id));
            // The mask range starts at -1 with its quad hidden.
            Assert.Equal(new object[] { -1f, false }, new object[] { scene.circleMask.range, scene.circleMask.quad.activeSelf });

            foreach (MovableUnit unit in new[] { me, boss, acting, other })
                Push(Packet.Type.UNIT_ATTACKED, new UnitAttacked { attackerID = 2, unitID = unit.unitInfo.id, hp = 40 }, () => unit.unitInfo.hp == 40);
            // After a hit from unit 2, the player, the boss and the acting unit have lost their
            // move point. Unit 4 keeps its one point.
            Assert.Equal(new[] { 0, 0, 0, 1 }, new[] { me, boss, acting, other }.Select(u => u.unitInfo.movePoints.Count));
            Frames(2);
            // Only the boss without the special action plays "damaged".
            Assert.Equal(new[] { "damaged", null }, new[] { boss.sprite.actionName, acting.sprite.actionName });

            SetState(scene, Constants.RoomState.PLAYING);
            CopiedGameSprite copy = me.sprite.GetComponent<CopiedGameSprite>();
            // In play, the player's sprite copy is shown, a newly joined unit's name is hidden,
            // and the skills become just 3000. Going back to waiting hides the copy again.
            Assert.True(copy.copy.activeSelf);
            Assert.False(Join(scene, 5, 0).nameLabel.gameObject.activeSelf);
            Assert.Equal(new[] { 3000 }, scene.skills.Where(s => s != null).Select(s => s.id));
            SetState(scene, Constants.RoomState.WAITING);
            Assert.False(copy.copy.activeSelf);
        }

        [Fact]
        public void BattleGround_SkillsAndHitsOnlyInPlay_NoMask_ItsOwnMusic()
        {
            Scene_Game scene = EnterRoom(60, 40);
            ModeManagerBase manager = scene.room.modeManager;
            ResourceSkill skill = new ResourceSkill { id = 1 };
            // The one-shot skill is placed in slot 1 before the start, so the start can be seen to
            // move it into the skill bar.
            scene.oneshotSkill[1] = skill;

            Assert.IsType<Mode40Manager_BATTLE_GROUND>(manager);
            Assert.Equal("BGM_BGMODE", AudioController.GetCurrentMusic().audioID);
            Assert.Equal(new object[] { -1f, false, false }, new object[] { scene.circleMask.range, scene.circleMask.enabled, scene.circleMask.quad.activeSelf });
            // Before play both skill slots are empty, and no skill attack is allowed.
            Assert.Equal(new ResourceSkill[2], scene.skills);
            Assert.False(manager.IsSkillAttackable(null, null));

            _server.SetRoomState(60, GameServerStandIn.RoomPlaying);
            Assert.True(Until(() => scene.room.isStarted));
            // Once the room starts, slot 1 holds the one-shot skill and skill attacks are allowed.
            Assert.Equal(new ResourceSkill[] { null, skill }, scene.skills);
            Assert.True(manager.IsSkillAttackable(null, null));

            // In the wave state the skills stay in place, but skill attacks are refused again.
            _server.SetRoomState(60, (int)Constants.RoomState.WAVE);
            Assert.True(Until(() => scene.room.state == (int)Constants.RoomState.WAVE));
            Assert.Equal(new ResourceSkill[] { null, skill }, scene.skills);
            Assert.False(manager.IsSkillAttackable(null, null));
        }
    }
}
