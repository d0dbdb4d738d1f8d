/*
 * Runs Scene_Base's packet handlers, alerts, back key, development shortcuts and delay helpers
 * inside real scene loads. _server pushes packets through the client's socket and records what the
 * client sends back. Push sends one packet and waits until a condition shows it was handled. Flush
 * follows packets whose effect is nothing visible, so a later empty check is not racing the
 * handler. Scene_JobsTest is a bare Scene_Base that records each back key answer and exposes the
 * music call and the snow particle to the tests. The constructor clears state that survives
 * between tests, and Dispose undoes the channel, development mode and resolution changes a test
 * can leave.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using GameServer;
using LGCoreLite;
using ProtoBuf;
using sylefen;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Tests.Client
{
    // A scene of the game's kind whose back key asks Scene_Base whether the press is consumed.
    public class Scene_JobsTest : Scene_Base
    {
        /// <summary>
        /// One entry per OnBack call, in call order, true where Scene_Base consumed the press.
        /// </summary>
        public readonly List<bool> backs = new List<bool>();

        public override void OnBack()
        {
            // Scene_Base's answer is recorded here, so the tests can read each answer afterwards.
            backs.Add(OnBackBase());
        }

        public void Bgm(string name)
        {
            PlayBGM(name);
        }

        public GameObject particle
        {
            get { return snowParticle; }
        }
    }

    // Scene_Base's jobs as the engine runs them, with packets that the game server stand-in pushes through the socket.
    public class SceneBaseJobsTests : EngineTest, IDisposable
    {
        /// <summary>
        /// A fresh server with empty accounts for each test instance.
        /// </summary>
        private readonly GameServerStandIn _server = new GameServerStandIn(0, new Accounts());

        public SceneBaseJobsTests()
        {
            GameManager gm = GameManager.Get();
            gm.myPlayer = new MyPlayer();
            gm.accountType = 0;
            gm.loginResult = null;
            gm.channel = null;
            gm.gameOptions = null;
            gm.savedFollowRoom = null;
            gm.chatObjects.Clear();
            gm.reportChatObjects.Clear();
            gm.ChatReportCount = 0;
            gm.emblemQueue.Clear();
            WhisperBlockManager.get().blockedPlayers.Clear();
            // -1 is where the channel cool time countdown ends, as the development shortcut test
            // shows, so each test starts with no cool time running.
            ChangeChannelManager.channelMoveCoolTime = -1f;
            Connect(_server);
        }

        public void Dispose()
        {
            Disconnect(_server);
            ChangeChannelManager.Get().isChangeChannel = false;
            // The development mode flag and the resolution are changed by the shortcut test and
            // reset here, so a failed assertion there cannot carry them into the next test.
            Constants.DEVELOPMENT_MODE = false;
            Screen.SetResolution(1280, 720, false);
        }

        private static void Load(string scene)
        {
            SceneManager.LoadScene(scene);
            // One frame of 0.02 runs after the load before the tests read currentScene.
            Frames(1, 0.02f);
        }

        // Pushes the packet, then runs frames until the client has handled it.
        private void Push<T>(Packet.Type type, T message, Func<bool> handled) where T : IExtensible
        {
            _server.PushMessage(type, message);
            // Until's result is asserted, so the test fails if handled never turns true.
            Assert.True(Until(handled));
        }

        // Pushes an emblem alert after what was pushed and runs frames until it is queued: what came before is handled.
        private void Flush()
        {
            // The baseline is the queue length before the push, so the wait ends only when the
            // marker adds its entry. Each Flush leaves emblem 1 in emblemQueue, which later checks
            // of that queue must count.
            int count = GameManager.Get().emblemQueue.Count;
            GetEmblemAlert marker = new GetEmblemAlert();
            marker.emblemIDs.Add(1);
            Push(Packet.Type.GETEMBLEMALERT, marker, () => GameManager.Get().emblemQueue.Count > count);
        }

        // The lobby sent JoinRoom for that id and the game scene plays the room that the server answered with.
        private bool InRoom(long roomID)
        {
            // Both must hold: Scene_Game is loaded and a JoinRoom for that id reached the server.
            // InRoom stays false while either one is missing.
            return Application.loadedLevelName == "Scene_Game" && Got<JoinRoom>(_server, Packet.Type.JOIN_ROOM).Any(j => j.roomID == roomID);
        }

        private static Alert MakeAlert(int type, string text, long param1 = 0, long param2 = 0)
        {
            Alert alert = new Alert();
            alert.type = type;
            alert.text = text;
            alert.param1 = param1;
            alert.param2 = param2;
            return alert;
        }

        private static TPlayer Player(long id)
        {
            TPlayer player = new TPlayer();
            player.id = id;
            return player;
        }

        [Fact]
        public void GameOptions_AreStored_AndUseItemResult_ClosesTheLoadingPopupAndTakesThePlayerWhenSent()
        {
            Load("Scene_Lobby");
            UpdatedGameOptions options = new UpdatedGameOptions();
            options.options = new TGameOptions();
            options.options.lang = 3;
            Push(Packet.Type.UPDATEDGAMEOPTIONS, options, () => GameManager.Get().gameOptions != null);
            // The options are stored as they were sent, so the lang of 3 comes back.
            Assert.Equal(3, GameManager.Get().gameOptions.lang);

            Popup_Loading.Show();
            UseItemResult result = new UseItemResult();
            result.player = Player(7);
            // The player from the result replaces myPlayer.tplayer, and the loading popup is
            // closed.
            Push(Packet.Type.USE_ITEM_RESULT, result, () => GameManager.Get().myPlayer.tplayer != null);
            Assert.Equal(7, GameManager.Get().myPlayer.tplayer.id);
            Assert.Empty(Open<Popup_Loading>());

            Popup_Loading.Show();
            // A result without a player still closes the loading popup but keeps player 7.
            Push(Packet.Type.USE_ITEM_RESULT, new UseItemResult(), () => Open<Popup_Loading>().Count == 0);
            Assert.Equal(7, GameManager.Get().myPlayer.tplayer.id);
        }

        [Fact]
        public void Alerts_ClanInviteSendsTheClanId_LeaveGoesToTheShop_OtherTypesHaveOneButton()
        {
            Load("Scene_Lobby");
            // Type 1 asks yes or no. Yes sends AcceptClanInvite with param1 as the clan id, which
            // is 55 here.
            Push(Packet.Type.ALERT, MakeAlert(1, "Join the clan?", 55), () => Open<Panel_Alert>().Count == 1);
            Panel_Alert ask = Open<Panel_Alert>()[0];
            Assert.Equal(Panel_Alert.ButtonType.YES_NO, ask.buttonType);
            ask.OnClickTrue();
            Assert.True(Until(() => Got<AcceptClanInvite>(_server, Packet.Type.ACCEPT_CLAN_INVITE).Count == 1));
            Assert.Equal(55, Got<AcceptClanInvite>(_server, Packet.Type.ACCEPT_CLAN_INVITE)[0].clanID);

            // Type 7 gets a single OKAY button showing the alert's text.
            Push(Packet.Type.ALERT, MakeAlert(7, "Hello"), () => Open<Panel_Alert>().Count == 1);
            Assert.Equal(Panel_Alert.ButtonType.OKAY, Open<Panel_Alert>()[0].buttonType);
            Assert.Equal("Hello", Open<Panel_Alert>()[0].text);
            Open<Panel_Alert>()[0].OnClickTrue();

            Push(Packet.Type.ALERT, MakeAlert(2, "Leave?"), () => Open<Panel_Alert>().Count == 1);
            // For type 2, no keeps the lobby, while yes loads Scene_Shop and sends LEAVE_ROOM.
            Open<Panel_Alert>()[0].OnClickFalse();
            Frames(1);
            Assert.Equal("Scene_Lobby", Application.loadedLevelName);
            Push(Packet.Type.ALERT, MakeAlert(2, "Leave?"), () => Open<Panel_Alert>().Count == 1);
            Open<Panel_Alert>()[0].OnClickTrue();
            Frames(1);
            Assert.Equal("Scene_Shop", Application.loadedLevelName);
            Assert.True(Until(() => _server.Received.Any(p => p.type == Packet.Type.LEAVE_ROOM)));
        }

        [Fact]
        public void FollowInvite_IsDroppedInTheGame_ElsewhereItsYesFollowsTheRoomOnThisServer()
        {
            GameManager.Get().channel = new TChannel();
            GameManager.Get().channel.serverID = 4;
            Load("Scene_Game");
            // A follow invite is dropped inside Scene_Game. Flush makes sure it was handled before
            // the check that no alert shows.
            _server.PushMessage(Packet.Type.ALERT, MakeAlert(3, "Follow?", 4, 900));
            Flush();
            Assert.Empty(Open<Panel_Alert>());

            Load("Scene_Lab");
            // In another scene the same invite asks first. Its param1, 4, matches the channel's
            // serverID, so yes goes to the lobby and joins room param2, which is 900.
            Push(Packet.Type.ALERT, MakeAlert(3, "Follow?", 4, 900), () => Open<Panel_Alert>().Count == 1);
            Open<Panel_Alert>()[0].OnClickTrue();
            Frames(1);
            Assert.Equal("Scene_Lobby", Application.loadedLevelName);
            Assert.True(Until(() => InRoom(900)));
        }

        [Fact]
        public void Alerts_WaitOnTheNoticeAndDuringCredits_ThenShowInOrder()
        {
            Load("Scene_Notice");
            _server.PushMessage(Packet.Type.ALERT, MakeAlert(0, "held"));
            Flush();
            // Even after further frames the notice scene shows none of the alerts it received.
            Frames(3);
            Assert.Empty(Open<Panel_Alert>());

            Load("Scene_Game");
            Scene_Game game = Scene_Game.Get();
            // duringCredits holds alerts back in the game scene. The two pushed during the credits
            // show once the credits end, in the order they were pushed.
            game.duringCredits = true;
            _server.PushMessage(Packet.Type.ALERT, MakeAlert(0, "first"));
            _server.PushMessage(Packet.Type.ALERT, MakeAlert(0, "second"));
            Flush();
            Frames(3);
            Assert.Empty(Open<Panel_Alert>());

            game.duringCredits = false;
            Frames(1);
            Assert.Equal(new[] { "first", "second" }, Open<Panel_Alert>().Select(a => a.text));
        }

        [Fact]
        public void FollowRoom_OtherServerChangesChannelWithinTheCoolTime_FollowFriendResultAndClanRoomGoToTheLobby()
        {
            GameManager.Get().channel = new TChannel();
            GameManager.Get().channel.serverID = 1;
            Load("Scene_Game");
            // FOLLOW_ROOM to server 1, the current one, from inside Scene_Game changes nothing and
            // saves no room.
            GameManager.Get().dispatchEvent(new GameEvent(GameEventType.FOLLOW_ROOM, new FollowRoom(1, 5, -1, false, false, FollowRoomType.ID)));
            Frames(1);
            Assert.Equal("Scene_Game", Application.loadedLevelName);
            Assert.Null(GameManager.Get().savedFollowRoom);

            Load("Scene_Friend");
            FollowFriendResult failed = new FollowFriendResult();
            failed.status = 1;
            failed.message = "Not in a room.";
            // A nonzero status shows the server's message in an alert.
            Push(Packet.Type.FOLLOWFRIENDRESULT, failed, () => Open<Panel_Alert>().Count == 1);
            Assert.Equal("Not in a room.", Open<Panel_Alert>()[0].text);

            FollowFriendResult found = new FollowFriendResult();
            found.roomID = 31;
            // hasSecret is set on this result, and the join still goes through to room 31.
            found.hasSecret = true;
            // The lobby joins the followed room, then the clan room, and the server puts the player in each.
            Push(Packet.Type.FOLLOWFRIENDRESULT, found, () => InRoom(31));
            Load("Scene_Friend");
            // JoinClanRoom goes through the same lobby path with the clan room's id.
            GameManager.Get().currentScene.JoinClanRoom();
            Assert.True(Until(() => InRoom(Constants.RoomJoinID.CLAN_ROOM_ID)));
            Load("Scene_Friend");

            // Another server: the client leaves this one and signs in again from the login scene.
            GameManager.Get().dispatchEvent(new GameEvent(GameEventType.FOLLOW_ROOM, new FollowRoom(2, 8, -1, false, false, FollowRoomType.ID)));
            Frames(1);
            Assert.Equal("Scene_Login", Application.loadedLevelName);
            // After the move to server 2 the client is connected again, is no longer changing
            // channel and shows no popup.
            Assert.True(ClientManager.Get().connected);
            Assert.False(ChangeChannelManager.Get().isChangeChannel);
            Assert.Empty(Open<Popup_OneBtn>());

            // Moving to another server again right after starts the channel cool time, so server 3
            // gets the wait alert instead of a move.
            GameManager.Get().dispatchEvent(new GameEvent(GameEventType.FOLLOW_ROOM, new FollowRoom(3, 8, -1, false, false, FollowRoomType.ID)));
            Assert.Equal("Please wait a moment before moving to another channel.", Open<Panel_Alert>().Single().text);
        }

        [Fact]
        public void Say_NamesColoursAndFilesTheLine_KeptOnGameManagerWithoutAChatWindow()
        {
            Load("Scene_Lobby");
            Say normal = new Say();
            normal.unitID = 12;
            normal.unitName = "Ann";
            normal.text = "hi";
            // 0xFF8000 splits into r 255, g 128 and b 0. Below these are read as 1, 128/255 and 0,
            // with full alpha.
            normal.color = 0xFF8000;
            normal.playerID = 120;
            Say blocked = new Say();
            blocked.unitID = 13;
            blocked.text = "spam";
            Say system = new Say();
            system.type = 5;
            system.unitName = "GM";
            system.text = "Maintenance";
            Say escaped = new Say();
            escaped.unitID = -1;
            escaped.text = "[b]x";
            Say whisper = new Say();
            whisper.type = 4;
            whisper.unitName = "Bo";
            whisper.text = "psst";
            // Five lines are pushed and four reach chatObjects. The line from unit 13 in blocked
            // is the one that is not kept.
            foreach (Say say in new[] { normal, blocked, system, escaped, whisper })
                _server.PushMessage(Packet.Type.SAY, say);
            List<ChatObject> chats = GameManager.Get().chatObjects;
            Assert.True(Until(() => chats.Count == 4));

            // A name is followed by closing tags and ": " before the text. The system line shows
            // only its text, and unit -1 writes '[' as "[[]" with no name.
            Assert.Equal(new[] { "Ann[/b][/i][/u][/s][/sup]: hi", "Maintenance", "[[]b]x", "Bo[/b][/i][/u][/s][/sup]: psst" }, chats.Select(c => c.text));
            Assert.Equal(new[] { 1f, 128 / 255f, 0f, 1f }, new[] { chats[0].color.r, chats[0].color.g, chats[0].color.b, chats[0].color.a });
            Assert.Equal(ChattingManager.Type.System, chats[1].type);
            // The report list holds the raw texts of the player line and the unit -1 line, and the
            // first keeps playerID 120. The system and whisper lines are not in it.
            Assert.Equal(new[] { "hi", "[b]x" }, GameManager.Get().reportChatObjects.Select(r => r.text));
            Assert.Equal(120, GameManager.Get().reportChatObjects[0].playerID);

            // A scene with a chat window keeps the lines there, system lines among those that can be reported.
            ChattingManager window = GameManager.Get().currentScene.gameObject.AddComponent<ChattingManager>();
            _server.PushMessage(Packet.Type.SAY, system);
            _server.PushMessage(Packet.Type.SAY, whisper);
            Assert.True(Until(() => window.chats.Count == 2));
            Assert.Equal(new[] { "Maintenance" }, window.reportChats.Select(r => r.text));
            // GameManager's list stays at four, so once a chat window exists, lines go only to the
            // window.
            Assert.Equal(4, chats.Count);
        }

        [Fact]
        public void Results_ReportFriendsInviteEmblemsAndWhisperBlocks_TakeEffect()
        {
            Load("Scene_Lobby");
            ChatReportResult refused = new ChatReportResult();
            refused.status = 1;
            refused.message = "Already reported.";
            // A refused report shows the server's message. A successful one shows the thank-you
            // text and raises ChatReportCount to 1.
            Push(Packet.Type.CHATREPORTRESULT, refused, () => Open<Panel_Alert>().Count == 1);
            Assert.Equal("Already reported.", Open<Panel_Alert>()[0].text);
            Open<Panel_Alert>()[0].OnClickTrue();
            Push(Packet.Type.CHATREPORTRESULT, new ChatReportResult(), () => Open<Panel_Alert>().Count == 1);
            Assert.Equal("Thank you. The report has been sent.", Open<Panel_Alert>()[0].text);
            Assert.Equal(1, GameManager.Get().ChatReportCount);
            Open<Panel_Alert>()[0].OnClickTrue();

            GetFriendsResult noFriends = new GetFriendsResult();
            noFriends.status = 1;
            // A failed friends result changes nothing visible, so Flush comes before the null
            // check.
            _server.PushMessage(Packet.Type.GETFRIENDSRESULT, noFriends);
            Flush();
            Assert.Null(GameManager.Get().myPlayer.friends);
            GetFriendsResult friends = new GetFriendsResult();
            // Friends are kept in the order sent, together with their friend fields.
            friends.friends.Add(new TPlayer { id = 7, friend = new TPlayerFriend { biFriend = true } });
            friends.friends.Add(new TPlayer { id = 8 });
            Push(Packet.Type.GETFRIENDSRESULT, friends, () => GameManager.Get().myPlayer.friends != null);
            Assert.Equal(new long[] { 7, 8 }, GameManager.Get().myPlayer.friends.Select(f => f.id));
            Assert.True(GameManager.Get().myPlayer.friends[0].friend.biFriend);

            SendInviteRoomResult invite = new SendInviteRoomResult();
            invite.message = "Invited.";
            Push(Packet.Type.SENDINVITEROOMRESULT, invite, () => Open<Panel_Alert>().Count == 1);
            Assert.Equal("Invited.", Open<Panel_Alert>()[0].text);

            GetEmblemAlert emblems = new GetEmblemAlert();
            emblems.emblemIDs.AddRange(new[] { 4, 9 });
            // The queue already holds 1 from Flush's marker, so adding 4 and 9 makes three
            // entries.
            Push(Packet.Type.GETEMBLEMALERT, emblems, () => GameManager.Get().emblemQueue.Count == 3);
            Assert.Equal(new[] { 1, 4, 9 }, GameManager.Get().emblemQueue);

            GetAllWhisperBlockResult blocks = new GetAllWhisperBlockResult();
            blocks.names.AddRange(new[] { "Ann", "Bo" });
            blocks.levels.AddRange(new[] { 10, 20 });
            // Names and levels pair up by index, so Bo maps to level 20.
            Push(Packet.Type.GET_ALL_WHISPER_BLOCK_RESULT, blocks, () => WhisperBlockManager.get().blockedPlayers.Count == 2);
            Assert.Equal(20, WhisperBlockManager.get().blockedPlayers["Bo"]);
        }

        [Fact]
        public void AskQuestion_TakesTheServersTwoLabels_ElseYesNo_AndAnswersWithThePressedButton()
        {
            Load("Scene_Lobby");
            AskQuestion labelled = new AskQuestion();
            labelled.askID = 42;
            labelled.message = "Ready?";
            labelled.answers.AddRange(new[] { "Go", "Wait" });
            // Two answers become the labels of the yes and no buttons.
            Push(Packet.Type.ASK_QUESTION, labelled, () => Open<Panel_Alert>().Count == 1);
            Panel_Alert alert = Open<Panel_Alert>()[0];
            Assert.Equal(new[] { "Ready?", "Go", "Wait" }, new[] { alert.text, Child<UILabel>(alert, "_yesText").text, Child<UILabel>(alert, "_noText").text });
            // No answers with button 0 and yes with button 1, each together with the question's
            // askID.
            alert.OnClickFalse();
            Assert.True(Until(() => Got<AnswerQuestion>(_server, Packet.Type.ANSWER_QUESTION).Count == 1));
            AnswerQuestion answer = Got<AnswerQuestion>(_server, Packet.Type.ANSWER_QUESTION)[0];
            Assert.Equal(new[] { 42, 0 }, new[] { answer.askID, answer.answerButton });

            AskQuestion three = new AskQuestion();
            three.askID = 43;
            three.answers.AddRange(new[] { "A", "B", "C" });
            // With three answers the labels fall back to Yes and No.
            Push(Packet.Type.ASK_QUESTION, three, () => Open<Panel_Alert>().Count == 1);
            alert = Open<Panel_Alert>()[0];
            Assert.Equal(new[] { "Yes", "No" }, new[] { Child<UILabel>(alert, "_yesText").text, Child<UILabel>(alert, "_noText").text });
            alert.OnClickTrue();
            Assert.True(Until(() => Got<AnswerQuestion>(_server, Packet.Type.ANSWER_QUESTION).Count == 2));
            answer = Got<AnswerQuestion>(_server, Packet.Type.ANSWER_QUESTION)[1];
            Assert.Equal(new[] { 43, 1 }, new[] { answer.askID, answer.answerButton });

            Scene_Base scene = GameManager.Get().currentScene;
            scene.showLoadingAlert();
            AskQuestion notice = new AskQuestion();
            // An answerType of 1 while the loading alert is up closes the loading alert and opens
            // no alert of its own.
            notice.answerType = 1;
            Push(Packet.Type.ASK_QUESTION, notice, () => !scene.isLoading());
            Assert.Empty(Open<Panel_Alert>());
        }

        [Fact]
        public void LoginToOtherDevice_Disconnects_AndTheButtonLoadsTheLogin_AsDoesADisconnectFoundOnLoad()
        {
            Load("Scene_Lobby");
            Packet other = new Packet();
            other.type = Packet.Type.LOGIN_TO_OTHER_DEVICE;
            // The packet carries only its type.
            _server.Push(other);
            // The client disconnects on its own side, sets disconnectInClient and shows the popup.
            Assert.True(Until(() => Open<Popup_OneBtn>().Count == 1));
            Assert.False(ClientManager.Get().connected);
            Assert.True(ClientManager.Get().disconnectInClient);
            Popup_OneBtn popup = Open<Popup_OneBtn>()[0];
            Assert.Equal("Your account has connected from another device.", popup.message);
            // The button loads Scene_Login and sets stopAutoLogin.
            popup.OnClickButton();
            Frames(1);
            Assert.Equal("Scene_Login", Application.loadedLevelName);
            Assert.True(AwesomeSceneManager.Get().stopAutoLogin);

            // The login scene connects again; a client-side disconnect found on the next load shows the same popup.
            ClientManager.DisconnectInClient();
            Load("Scene_Shop");
            // Contains is used rather than Single, since only the presence of this popup is under
            // test.
            Assert.Contains(Open<Popup_OneBtn>(), p => p.message == "Your account has connected from another device.");
        }

        [Fact]
        public void BackKey_IsConsumedInFrontOfLoadingPopupsAndLoads_AndClosesThePopupInFront()
        {
            Load("Scene_JobsTest");
            Scene_JobsTest scene = (Scene_JobsTest)GameManager.Get().currentScene;
            Back();
            scene.showLoadingAlert();
            Back();
            scene.hideLoadingAlert();
            Popup_Loading.Show();
            Back();
            Singleton<PopupManager>.Get().CloseLoading();
            Popup_OneBtn.Show("x");
            Back();
            Assert.Empty(Open<Popup_OneBtn>());
            Back();
            // Trace of the five presses: with nothing open the first gives false. The loading
            // alert, Popup_Loading and the one-button popup each give true, and the third of these
            // presses closes that popup. With nothing left, the fifth press gives false again.
            Assert.Equal(new[] { false, true, true, true, false }, scene.backs);

            // A lobby load in progress consumes the key as well.
            AwesomeSceneManager.Get().LoadLobby();
            scene.OnBack();
            Assert.True(scene.backs.Last());

            // A scene that came up over this one takes the key.
            Root<Scene_Notice>();
            scene.OnBack();
            Assert.True(scene.backs.Last());
        }

        [Fact]
        public void DevelopmentShortcuts_SetNationAndResolution_AndTheChannelCoolTimeCountsDownToMinusOne()
        {
            Load("Scene_Lobby");
            Global.Nations nation = Global.GlobalManager.Get().nation;
            Input.SetKey(KeyCode.LeftShift, true);
            Input.SetKey(KeyCode.T, true);
            // Shift+T outside development mode leaves the nation unchanged.
            Frames(1);
            Assert.Equal(nation, Global.GlobalManager.Get().nation);

            Constants.DEVELOPMENT_MODE = true;
            try
            {
                // With the same keys held in development mode, T gives Taiwan and K gives Korea. E
                // together with Shift and F7 gives the USA and an 854 by 480 screen.
                Frames(1);
                Assert.Equal(Global.Nations.TAIWAN, Global.GlobalManager.Get().nation);
                Input.SetKey(KeyCode.T, false);
                Input.SetKey(KeyCode.K, true);
                Frames(1);
                Assert.Equal(Global.Nations.KOREA, Global.GlobalManager.Get().nation);
                Input.SetKey(KeyCode.K, false);
                Input.SetKey(KeyCode.E, true);
                Input.SetKey(KeyCode.F7, true);
                Frames(1);
                Assert.Equal(Global.Nations.USA, Global.GlobalManager.Get().nation);
                Assert.Equal(new[] { 854, 480 }, new[] { Screen.width, Screen.height });
                Input.SetKey(KeyCode.LeftShift, false);
                Input.SetKey(KeyCode.F7, false);
                Input.SetKey(KeyCode.F3, true);
                // F3 without Shift leaves the width at 854.
                Frames(1);
                Assert.Equal(854, Screen.width);
            }
            finally
            {
                // The nation is put back even if an assertion above fails.
                Global.GlobalManager.Get().nation = nation;
            }

            // Each frame of 0.5 lowers 1.2 by 0.5: one frame gives 0.7 and three more give -0.8.
            // The next frame lands on -1 rather than -1.3.
            ChangeChannelManager.channelMoveCoolTime = 1.2f;
            Frames(1, 0.5f);
            Assert.Equal(0.7f, ChangeChannelManager.channelMoveCoolTime, 3);
            Frames(3, 0.5f);
            Assert.Equal(-0.8f, ChangeChannelManager.channelMoveCoolTime, 3);
            Frames(1, 0.5f);
            Assert.Equal(-1f, ChangeChannelManager.channelMoveCoolTime);
        }

        [Fact]
        public void Focus_ChecksTheLineAccountOutsideTheLogin()
        {
            // A LINE account signed out of LINE meanwhile: its auth is dropped on resume, but not on the login scene.
            LocalLine.Reset();
            LocalLine.account = new UserProfile("U1", "Line User", "");
            Assert.True(LineManager.Get().Initailize());
            LineManager.Get().Login(ok => Assert.True(ok));
            GameManager.Get().accountType = (int)GameManager.AccountType.LINE;
            LocalLine.account = null;
            try
            {
                Load("Scene_Login");
                // On the login scene, regaining focus keeps the connection and shows nothing. On
                // the lobby the same focus disconnects and shows the expired sign-in popup.
                Engine.Focus(true);
                Frames(1);
                Assert.True(ClientManager.Get().connected);
                Assert.Empty(Open<Popup_OneBtn>());

                Load("Scene_Lobby");
                Engine.Focus(true);
                Frames(1);
                Assert.False(ClientManager.Get().connected);
                Assert.Equal("Your LINE sign-in has expired. Please sign in again.", Open<Popup_OneBtn>().Single().message);
            }
            finally
            {
                // LocalLine is reset even when an assertion fails, so later tests start without
                // this account.
                LocalLine.Reset();
            }
        }

        [Fact]
        public void Calls_LoadingAlertParticleTopbarMusicAndDelays()
        {
            Load("Scene_JobsTest");
            Scene_JobsTest scene = (Scene_JobsTest)GameManager.Get().currentScene;
            Assert.False(scene.isLoading());
            // showLoadingAlert returns a button-less alert. Hiding it twice leaves isLoading
            // false, and the alert is gone by the next frame.
            Panel_Alert loading = scene.showLoadingAlert();
            Assert.True(scene.isLoading());
            Assert.Equal(new object[] { "Loading...", Panel_Alert.ButtonType.NONE }, new object[] { loading.text, loading.buttonType });
            scene.hideLoadingAlert();
            scene.hideLoadingAlert();
            Assert.False(scene.isLoading());
            Frames(1);
            Assert.Empty(Open<Panel_Alert>());

            // Hiding before any particle exists creates none. Showing creates it, hiding
            // deactivates it and showing again reuses the same object.
            scene.ShowBackgroundParticle(false);
            Assert.Null(scene.particle);
            scene.ShowBackgroundParticle();
            GameObject particle = scene.particle;
            Assert.NotNull(particle.GetComponent<ParticleSystem>());
            scene.ShowBackgroundParticle(false);
            Assert.False(particle.activeSelf);
            scene.ShowBackgroundParticle();
            Assert.Same(particle, scene.particle);
            Assert.True(particle.activeSelf);

            GameObject bar = new GameObject("TopBar");
            bar.transform.SetParent(scene.transform);
            Panel_TopBar topbar = bar.AddComponent<Panel_TopBar>();
            GameManager.Get().myPlayer.tplayer = Player(1);
            GameManager.Get().myPlayer.tplayer.@private = new TPlayerPrivate();
            GameManager.Get().myPlayer.tplayer.@private.gameMoney = 12345;
            // The topbar is a child of the scene. RefreshTopbar writes gameMoney into its _gold
            // label with thousands separators, so 12345 shows as 12,345.
            scene.RefreshTopbar();
            Assert.Equal("12,345", Child<UILabel>(topbar, "_gold").text);

            scene.Bgm("Lobby");
            AudioObject music = AudioController.GetCurrentMusic();
            // Asking for the music already playing keeps the same music object. A different name
            // switches to that track.
            scene.Bgm("Lobby");
            Assert.Same(music, AudioController.GetCurrentMusic());
            scene.Bgm("Shop");
            Assert.Equal("Shop", AudioController.GetCurrentMusic().audioID);

            GameObject target = new GameObject("Target");
            List<string> done = new List<string>();
            // DoafterSecond with 0 runs at once, and with -1 it does not run in this test.
            // SetActiveAfterFrame and DoAfterFrame wait one frame. The 1-second call has not run
            // after 0.5 but has after three frames, 1.5 in all.
            scene.SetActiveAfterFrame(target, false);
            scene.DoAfterFrame(() => done.Add("frame"));
            scene.DoafterSecond(() => done.Add("never"), -1f);
            scene.DoafterSecond(() => done.Add("now"), 0f);
            scene.DoafterSecond(() => done.Add("second"), 1f);
            Assert.Equal(new[] { "now" }, done);
            Assert.True(target.activeSelf);
            Frames(1, 0.5f);
            Assert.Equal(new[] { "now", "frame" }, done);
            Assert.False(target.activeSelf);
            Frames(2, 0.5f);
            Assert.Equal(new[] { "now", "frame", "second" }, done);
        }

        [Fact]
        public void NetworkCheck_ShowsThePopupAndQuitsWhenAsked_AndStringsReloadFromTheFile()
        {
            Load("Scene_Lobby");
            Scene_Base scene = GameManager.Get().currentScene;
            // While the network is reachable the check returns true and opens no popup.
            Assert.True(scene.CheckNetworkReachability(true));
            Assert.Empty(Open<Popup_OneBtn>());
            Application.internetReachability = NetworkReachability.NotReachable;
            // When unreachable the check opens a popup. Its button leaves the app running when the
            // check was made without the flag, and quits when it was made with true.
            Assert.False(scene.CheckNetworkReachability());
            Open<Popup_OneBtn>().Single().OnClickButton();
            Assert.False(Application.isQuitting);
            Assert.False(scene.CheckNetworkReachability(true));
            Open<Popup_OneBtn>().Single().OnClickButton();
            Assert.True(Application.isQuitting);

            // A temporary folder with a single clientText.csv replaces the resource root, so
            // doReloadStrings reads "Okay!" for OK.
            string root = Resources.root;
            string copy = Path.Combine(Path.GetTempPath(), "strings-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(copy);
            File.WriteAllText(Path.Combine(copy, "clientText.csv"), "key,text\nOK,Okay!\n");
            try
            {
                Resources.root = copy;
                scene.doReloadStrings();
                Assert.Equal("Okay!", LocalizerUtility.Localized("OK"));
            }
            finally
            {
                // The finally block restores the root, reloads the strings and deletes the folder,
                // so OK reads as OK again afterwards.
                Resources.root = root;
                scene.doReloadStrings();
                Directory.Delete(copy, true);
            }
            Assert.Equal("OK", LocalizerUtility.Localized("OK"));
        }
    }
}
