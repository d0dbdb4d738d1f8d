/*
 * Drives the end-of-game result popup, the older result panel, the role select and the drawing
 * panels of Scene_Game through the engine and the test server held in _server. MakeRoom builds the
 * rooms, which reach the scene in one of two ways: through the server, where EndedGame plays a
 * room to its end, or directly, where InGame is followed by Popup_GameResult.Show or
 * gameResultPanel.show. Small helpers read the shown UI back as strings: names from child Text
 * components, label=value pairs from _gameData, and whether named children are active.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using GameServer;
using ProtoBuf;
using sylefen;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Tests.Client
{
    // The game's result and the game scene's panels as the engine runs them, with the game server stand-in.
    public class GameResultTests : GameServerTest
    {
        public GameResultTests()
        {
            // The base constructor runs first and signs in a bare player 7, so this replaces it
            // with a full rank-2 player 7 whose result gives exp 70 and gold 7.
            GameManager.Get().myPlayer.tplayer = Player(7, 2);
        }

        private static TPlayer Player(long id, int rank, int team = 0)
        {
            // Result values are derived from the id, so asserted texts can be traced: Player(7, 2)
            // gives name P7, exp 70 and gold 7.
            return new TPlayer
            {
                id = id, @public = new TPlayerPublic { name = "P" + id }, game = new TPlayerGame { team = team },
                gameResult = new TPlayerGameResult { rank = rank, exp = 10 * (int)id, gold = (int)id }
            };
        }

        // By default 3 and 7 (the signed-in player), first and second.
        private static TRoom MakeRoom(long id, int mode, params TPlayer[] players)
        {
            TRoom room = new TRoom { id = id, mode = mode, singleModeInfo = new TSingleModeInfo { playTime = 75 } };
            // With no players given, player 3 is ranked first and player 7 second, both on team 0.
            room.players.AddRange(players.Length > 0 ? players : new[] { Player(3, 1), Player(7, 2) });
            // This record feeds the defense panel: round 7 becomes Stage=7, and 754.5 seconds is
            // 12 minutes 34.5 seconds, shown as 12:34.
            room.defenseRecords.Add(new TDefenseRecord { round = 7, time = 754.5f });
            return room;
        }

        private static Scene_Game InGame(TRoom room)
        {
            // The room is set before the scene loads so that Scene_Game finds it on load, without
            // going through the server.
            GameManager.Get().room = new Room(room);
            SceneManager.LoadScene("Scene_Game");
            Frames(1, 0.02f);
            return Scene_Game.Get();
        }

        private Popup_GameResult EndedGame(TRoom room)
        {
            // Starting from the lobby lets the pushed room carry the client into Scene_Game, as a
            // real join would.
            SceneManager.LoadScene("Scene_Lobby");
            Frames(1, 0.02f);
            _server.PushRoom(room);
            // Each Until waits for the client to react to the previous server step; the next step
            // is only sent once the scene, the start and finally the single result popup exist.
            Assert.True(Until(() => Scene_Game.Get() != null));
            _server.SetRoomState(room.id, GameServerStandIn.RoomPlaying);
            Assert.True(Until(() => Scene_Game.Get().room.isStarted));
            _server.EndGame(room.id);
            Assert.True(Until(() => Open<Popup_GameResult>().Count == 1));
            return Open<Popup_GameResult>()[0];
        }

        private static T Panel<T>(TRoom room) where T : Component
        {
            // The panel's child name is derived from the type name: Panel_LadderResult minus its
            // six-character prefix Panel_ gives _panelLadderResult.
            return Child<T>(Popup_GameResult.Show(InGame(room)), "_panel" + typeof(T).Name.Substring(6));
        }

        private static List<Transform> Children(Component owner, string name)
        {
            return Child<Transform>(owner, name).Cast<Transform>().ToList();
        }

        private static string Text(Transform t, int child = 0)
        {
            return t.GetChild(child).GetComponent<Text>().text;
        }

        private static string Texts(Component owner, params string[] names)
        {
            // A named child that has its own Text gives that text, and otherwise the text of its
            // first child is used; all results are joined with spaces, as in "Rank 2 70 7".
            return string.Join(" ", names.Select(n => Child<Transform>(owner, n)).Select(t => t.GetComponent<Text>() ? t.GetComponent<Text>().text : Text(t)));
        }

        private static IEnumerable<string> Names(Component owner, string name)
        {
            return Children(owner, name).Select(s => Text(s));
        }

        private static string Data(Component panel)
        {
            // Each child of _gameData is read as label=value from its first two children, and the
            // pairs are joined with "|", for example "Stage=7|Total time=12:34".
            return string.Join("|", Children(panel, "_gameData").Select(d => Text(d) + "=" + Text(d, 1)));
        }

        private static bool Shown(Component owner, params string[] names)
        {
            return names.All(n => Child<Transform>(owner, n).gameObject.activeSelf);
        }

        private bool Sent(Packet.Type type)
        {
            // The wait gives packets time to reach the server, so a false result only means that
            // none arrived within 100 ms.
            Thread.Sleep(100);
            return _server.Received.Any(p => p.type == type);
        }

        [Fact]
        public void AnEndedGameShowsItsResult_UntilItContinuesInTheRoom()
        {
            // Mode 5 with default players leaves player 7 ranked second.
            Popup_GameResult popup = EndedGame(MakeRoom(50, 5));
            Panel_IndividualResult panel = Child<Panel_IndividualResult>(popup, "_panelIndividualResult");

            Assert.True(Shown(popup, "_panelIndividualResult", "_gameResultContinueButton", "_actionButton"));
            Assert.False(Shown(popup, "_modeImage"));
            Assert.Equal(new[] { "P3", "P7" }, Names(panel, "_podiumTop3"));
            // Rank text, then exp 10*7 and gold 7 from Player(7, 2).
            Assert.Equal("Rank 2 70 7", Texts(panel, "_rankText", "_expLight", "_goldLight"));
            // The popup stays open after 59 frames and closes by 61, while the client stays in the
            // room and does not send LEAVE_ROOM.
            Frames(59);
            Assert.True(popup.isOpen);
            Frames(2);
            Assert.False(popup.isOpen);
            Assert.Equal("Scene_Game", Application.loadedLevelName);
            Assert.False(Sent(Packet.Type.LEAVE_ROOM));
        }

        [Theory]
        [InlineData(29, "_panelStoryModeResult", true, true)]
        [InlineData(6, "_panelDefenseResult", true, true)]
        [InlineData(39, "_panelSingleStoryResult", true, false)]
        [InlineData(32, "_panelLadderResult", false, false)]
        [InlineData(33, "_panelIndividualResult", true, false)]
        [InlineData(4, "_panelTeamResult", false, true)]
        public void EachModeHasItsPanelAndImage_LadderLeaves_LadderAnd39Wait(int mode, string panel, bool image, bool continues)
        {
            // Player 7 is put on team 1 and player 3 on team 0, so the team panels see two teams.
            Popup_GameResult popup = EndedGame(MakeRoom(51, mode, Player(3, 1), Player(7, 2, 1)));

            // Exactly one active child carrying Panel_ResultBase may be shown, and it must be the
            // panel of the mode.
            Assert.Equal(new[] { panel }, popup.transform.Cast<Transform>()
                .Where(t => t.GetComponent<Panel_ResultBase>() && t.gameObject.activeSelf).Select(t => t.name));
            Assert.Equal(image, Shown(popup, "_modeImage"));
            // LEAVE_ROOM is sent at once for ladder modes only, and the action button is shown
            // only for mode 6.
            Assert.Equal(Constants.Mode.IsLadderMode(mode), Sent(Packet.Type.LEAVE_ROOM));
            Assert.Equal(mode == 6, Shown(popup, "_actionButton"));
            Frames(61);
            // Going by the rows, after 61 frames modes 29, 6 and 4 have closed the popup, while
            // modes 39, 32 and 33 keep it open.
            Assert.Equal(continues, !popup.isOpen);
        }

        [Fact]
        public void ASingleDataIsCentred_38HasOneWinner_WhoMustLeaveHasNoContinue()
        {
            TRoom room = MakeRoom(52, 38);
            // Player 7 gets score 1234, which becomes the only data row, "Score=1234".
            room.players[1].game.score = 1234;
            Scene_Game scene = InGame(room);
            // Set before Show so that the popup is built without its continue and action buttons.
            scene.mustLeaveAtResult = true;
            Popup_GameResult popup = Popup_GameResult.Show(scene);
            Panel_IndividualResult panel = Child<Panel_IndividualResult>(popup, "_panelIndividualResult");

            Assert.Equal("Score=1234", Data(panel));
            // A single data row is drawn in font size 45, and the _gameData block is moved to x =
            // -45.
            Assert.Equal(45, Children(panel, "_gameData")[0].GetChild(1).GetComponent<Text>().fontSize);
            Assert.Equal(-45f, Child<Transform>(popup, "_gameData").localPosition.x);
            // Only the rank-1 player, P3, stands on the one-place podium.
            Assert.Equal(new[] { "P3" }, Names(panel, "_podiumTop1"));
            Assert.False(Shown(popup, "_gameResultContinueButton") || Shown(popup, "_actionButton"));
            popup.OnClickLeaveRoom();
            Assert.True(Until(() => Application.loadedLevelName == "Scene_Lobby"));
            Assert.True(Sent(Packet.Type.LEAVE_ROOM));
        }

        [Fact]
        public void FriendsAndReportGetThePlayersAtTheEnd_ActionsCoolDown()
        {
            TRoom room = MakeRoom(54, 5);
            Popup_GameResult popup = EndedGame(room);
            // Player 9 joins only after the game has ended; the waiting state makes the client
            // take the updated player list of 3.
            room.players.Add(Player(9, 3));
            _server.SetRoomState(54, GameServerStandIn.RoomWaiting);
            Assert.True(Until(() => Scene_Game.Get().room.playerList.Count == 3));
            popup.OnClickAddFriend();
            popup.OnClickReport();
            // Both popups list only player 3: the signed-in player 7 and the late player 9 are
            // left out.
            Assert.Equal(new[] { 3L }, Open<Popup_AddFriend>()[0].players.Select(p => p.id));
            Assert.Equal(new[] { 3L }, Open<Popup_Report>()[0].players.Select(p => p.id));

            Button action = Child<Button>(popup, "_actionButton");
            // Opening the action list starts a cool-down: two frames later the button is disabled
            // with its gauge at half, and one frame later it is enabled again.
            popup.OnClickAction();
            Assert.True(Shown(popup, "_resultActionList"));
            Frames(2);
            Assert.Equal(new object[] { false, 0.5f }, new object[] { action.enabled, Child<Image>(popup, "_gauge").fillAmount });
            Frames(1);
            Assert.True(action.enabled);

            popup.OnClickContinue();
            Assert.False(popup.isOpen);
        }

        [Fact]
        public void TheLadderResultPutsTheWinnersByRankOnThePodium_AllOnADraw()
        {
            // Player 7 ranks first and player 3 second on team 0, and player 5 ranks third on team
            // 1.
            TRoom room = MakeRoom(55, 32, Player(3, 2), Player(7, 1), Player(5, 3, 1));
            room.players[1].game = new TPlayerGame { oniKill = 4, humanKill = 2, survival = 1 };
            room.players[1].gameResult.ladderScore = 15;
            room.players[1].gameResult.boostExpRatio = 0.5f;
            Panel_LadderResult panel = Child<Panel_LadderResult>(EndedGame(room), "_panelLadderResult");

            // The podium is ordered by rank, P7 then P3 at their fixed places, and player 5 of
            // team 1 does not appear on it.
            Assert.Equal(new[] { "P7 -300,125", "P3 -100,105" },
                Children(panel, "_podiumTop4").Select(s => Text(s) + " " + s.localPosition.x + "," + s.localPosition.y));
            Assert.True(Shown(panel, "_resultWinMyRed", "_resultWinRed"));
            Assert.False(Shown(panel, "_resultLoseMyRed") || Shown(panel, "_resultDraw"));
            Assert.Equal("Oni caught=4|Humans caught=2|Survived=1", Data(panel));
            // Exp 70, ladder score 15, and boostExpRatio 0.5 shown as +50% in the second child of
            // _expLight.
            Assert.Equal("70 15 +50%", Texts(panel, "_expLight", "_ladderLight") + " " + Text(Child<Transform>(panel, "_expLight"), 1));

            // A winnerTeam of -1 makes a draw: all three players share one podium at x = -130, and
            // the draw marks replace the win and lose marks.
            room.winnerTeam = -1;
            panel = Panel<Panel_LadderResult>(room);
            Assert.Equal(3, Children(panel, "_podium").Count);
            Assert.Equal(-130f, Child<Transform>(panel, "_podium").localPosition.x);
            Assert.True(Shown(panel, "_resultDraw", "_resultDrawMyTeam"));
            Assert.False(Shown(panel, "_podiumTop4") || Shown(panel, "_resultLoseMyRed"));
        }

        [Theory]
        [InlineData(36, 0, "Oni caught=1|Humans caught=2|Survived=3")]
        [InlineData(40, 8, "Humans caught=2|Deaths=4|Score=8")]
        [InlineData(26, 0, "RETIRE=00:00")]
        [InlineData(26, 1234, "Arrival=12:34")]
        public void TheIndividualResult_ShowsTheDataOfItsMode(int mode, int score, string data)
        {
            TRoom room = MakeRoom(56, mode);
            // Every counter gets a distinct value, so each row shows which counters its mode lists
            // and in what order.
            room.players[1].game = new TPlayerGame { oniKill = 1, humanKill = 2, survival = 3, deathCount = 4, score = score };
            Assert.Equal(data, Data(Panel<Panel_IndividualResult>(room)));
        }

        [Fact]
        public void TheDefenseResultShowsStageTimeAndAPodiumEach()
        {
            // Default players 3 and 7 each get a podium, at x = -100 and x = 100, with their skin
            // shown.
            Panel_DefenseResult panel = Panel<Panel_DefenseResult>(MakeRoom(58, 6));

            Assert.Equal("Stage=7|Total time=12:34", Data(panel));
            List<Transform> skins = Children(panel, "_playerPodium");
            Assert.Equal(new[] { -100f, 100f }, skins.Select(s => s.localPosition.x));
            Assert.All(skins, s => Assert.True(s.GetChild(0).GetChild(0).gameObject.activeInHierarchy));
        }

        [Fact]
        public void TheOldResultAsksForAVoteOnACustomMap_BackContinues()
        {
            TRoom room = MakeRoom(60, 13);
            // The creator is player 3, not the signed-in player 7, so ending the game asks for a
            // vote on the custom map.
            room.creatorID = 3;
            Scene_Game scene = InGame(room);
            // The older panel hides the chat and sets the result ad flag when shown.
            scene.gameResultPanel.show(scene, true);

            Assert.True(Shown(scene.gameResultPanel, "gameResultPersonalPanel", "gameResultContinueButton"));
            Assert.False(Utility.IsActive(scene.chattingManager));
            Assert.True(AndroidManager.resultAdShown);
            // Confirming the alert must make the client send VOTE_CUSTOM_MAP with its value true.
            Open<Panel_Alert>()[0].OnClickTrue();
            Assert.True(Until(() => _server.Received.Any(p => p.type == Packet.Type.VOTE_CUSTOM_MAP
                && Extensible.GetValue<VoteCustomMap>(p, (int)p.type).value)));

            // Back closes the result panel and brings the chat back.
            Back();
            Assert.False(Utility.IsActive(scene.gameResultPanel));
            Assert.True(Utility.IsActive(scene.chattingManager));

            // When the signed-in player created the room, showing the panel asks for no vote.
            room.creatorID = 7;
            scene.gameResultPanel.show(scene, true);
            Assert.Empty(Open<Panel_Alert>());
        }

        [Theory]
        [InlineData(3, "gameResultPersonalPanel", true)]
        [InlineData(6, "gameResultTeamPanel", false)]
        [InlineData(39, "singleStoryResultPanel", true)]
        [InlineData(5, "gameResultPersonalPanel", false)]
        public void TheOldResultShowsThePanelOfTheMode_LeavesAfter15s_3AtOnce(int mode, string panel, bool stays)
        {
            // Each row names the one panel out of the three that must be shown for its mode.
            Scene_Game scene = InGame(MakeRoom(61, mode));
            scene.gameResultPanel.show(scene, true);

            Assert.Equal(new[] { panel }, new[] { "gameResultPersonalPanel", "gameResultTeamPanel", "singleStoryResultPanel" }
                .Where(n => Shown(scene.gameResultPanel, n)));
            // Mode 3 sends LEAVE_ROOM as soon as the panel is shown.
            Assert.Equal(mode == 3, Sent(Packet.Type.LEAVE_ROOM));
            // After 31 frames modes 6 and 5 have left Scene_Game while 3 and 39 stay, and every
            // mode but 39 has sent LEAVE_ROOM.
            Frames(31);
            Assert.Equal(stays, Application.loadedLevelName == "Scene_Game");
            Assert.Equal(mode != 39, Sent(Packet.Type.LEAVE_ROOM));
        }

        [Fact]
        public void TheRoleSelectHandsRolesOutThroughTheServer_ReadyLocksIt()
        {
            Scene_Game scene = InGame(MakeRoom(62, 5));
            Panel_EP4RoleSelect panel = scene.roleSelectPanel;
            // Opening the role select shows the panel and disables the controller; after one
            // 0.6-second frame the counter reads 20.
            _server.OpenRoleSelect(true);
            Assert.True(Until(() => Utility.IsActive(panel)));
            Assert.False(scene.controllerEnabled);
            Frames(1, 0.6f);
            Assert.Equal("20", Child<UILabel>(panel, "_counter").text);

            RoleSelectButton[] buttons = panel.transform.Cast<Transform>().Select(t => t.GetComponent<RoleSelectButton>()).Where(b => b).ToArray();
            // Each click is only a request: a button is selected once the server's reply arrives,
            // and selecting another button clears the first.
            buttons[0].OnClick();
            Assert.True(Until(() => buttons[0].IsSelected));
            Assert.Equal("P7", Child<UILabel>(buttons[0], "_nameLabel").text);
            buttons[1].OnClick();
            Assert.True(Until(() => buttons[1].IsSelected && !buttons[0].IsSelected));
            buttons[1].OnClick();
            Assert.True(Until(() => !buttons[1].IsSelected));
            // Ready with nothing selected does not lock the panel, so a role can still be picked
            // afterwards.
            panel.OnClickReady();
            buttons[2].OnClick();
            Assert.True(Until(() => buttons[2].IsSelected));
            panel.OnClickReady();
            Assert.True(Until(() => Shown(buttons[2], "_readySprite")));
            Assert.False(Child<UIImageButton>(panel, "_readyButton").enabled);
            // After Ready has locked the panel, this click sends nothing.
            buttons[0].OnClick();

            Thread.Sleep(100);
            // Five events in order: the four clicks that took effect (select 0, select 1, deselect
            // 1, select 2), then the second Ready.
            Assert.Equal(new[] { "1,1,7", "1,2,7", "1,0,7", "1,3,7", "3,3" }, _server.Received.Where(p => p.type == Packet.Type.FIRE_CUSTOM_EVENT)
                .Select(p => string.Join(",", Extensible.GetValue<FireCustomEvent>(p, (int)p.type).@params)));
            _server.OpenRoleSelect(false);
            Assert.True(Until(() => scene.controllerEnabled && !Utility.IsActive(panel)));
        }

        [Fact]
        public void TheDrawingToggleTakesTheServersState_SubmitOpensOnePanel()
        {
            Scene_Game scene = InGame(MakeRoom(63, 5));
            Panel_Drawing drawing = scene.drawingPanel;
            // The toggle only follows the server's state, so Until waits for both the flag and the
            // sprite to change.
            drawing.OnClickTogleDecoratable();
            Assert.True(Until(() => drawing.decorable && Shown(drawing, "_onSprite")));
            drawing.OnClickTogleDecoratable();
            Assert.True(Until(() => !drawing.decorable && !Shown(drawing, "_onSprite")));

            // A second Submit opens no second panel: exactly one Panel_SubmitDrawing exists,
            // active and at scale 0.8.
            drawing.OnClickSubmit();
            drawing.OnClickSubmit();
            Panel_SubmitDrawing submit = scene.canvas.transform.Cast<Transform>().Select(t => t.GetComponent<Panel_SubmitDrawing>()).Single(p => p);
            Assert.True(submit.gameObject.activeSelf);
            Assert.Equal(0.8f, submit.transform.localScale.x);
        }
    }
}
