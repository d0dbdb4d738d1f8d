/*
 * Exercises the login scene's panels (terms, language selection, SNS buttons, ID login and guest
 * sign-up) against a local game server holding the single account tester/test1234 and the events
 * loaded from events.txt. The constructor wipes PlayerPrefs, turns development mode off and clears
 * GlobalManager's private static instance by reflection, so each test starts with no saved
 * choices. Dispose sets development mode off and the nation back to KOREA for the next test.
 * LoadLogin waits for the connection, All walks a transform tree, and PopupMessage reads and
 * dismisses the newest open one-button popup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
    // The login scene as a player uses its panels, signing in to the game server stand-in on 127.0.0.1.
    public class LoginTests : EngineTest, IDisposable
    {
        private readonly GameServerStandIn _server;

        public LoginTests()
        {
            // A device that starts the game for the first time, in Korea.
            PlayerPrefs.DeleteAll();
            PlayerPrefs.Save();
            Constants.DEVELOPMENT_MODE = false;
            // Clearing the instance makes the next GlobalManager.Get build a new manager, so a
            // nation or language set by an earlier test doesn't carry over.
            typeof(Global.GlobalManager).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Accounts accounts = new Accounts();
            accounts.Add("tester", "test1234", "Tester", string.Empty);
            _server = new GameServerStandIn(0, accounts);
            // events.txt is read from the directory the tests run from; the JOIN_EVENT names in
            // the lobby test depend on it.
            _server.events = Events.Load(System.IO.Path.Combine(AppContext.BaseDirectory, "events.txt"));
            _server.Start();
            Environment.SetEnvironmentVariable("GAME_SERVER_PORT", _server.Port.ToString());
        }

        public void Dispose()
        {
            Engine.Reset();
            ClientManager.DisconnectInClient();
            _server.Stop();
            ClientManager.Get().LateUpdate();
            Constants.DEVELOPMENT_MODE = false;
            Global.GlobalManager.Get().nation = Global.Nations.KOREA;
            PlayerPrefs.DeleteAll();
        }

        private static Scene_Login LoadLogin()
        {
            SceneManager.LoadScene("Scene_Login");
            Frames(1);
            Assert.True(Until(() => ClientManager.Get().connected));
            return Scene_Login.Get();
        }

        private static IEnumerable<T> All<T>(Transform root) where T : Component
        {
            // Pre-order: the root's own component first, then each child's subtree in sibling
            // order, with at most one T per GameObject.
            T own = root.GetComponent<T>();
            if (own != null)
                yield return own;
            foreach (Transform child in root)
                foreach (T found in All<T>(child))
                    yield return found;
        }

        // The message of the one-button popup that the scene shows, once one is up; the press closes it.
        private static string PopupMessage(Scene_Base scene)
        {
            Assert.True(Until(() => All<Popup_OneBtn>(scene.transform).Any(p => p.isOpen)));
            // When several are open, the last one in pre-order is taken.
            Popup_OneBtn popup = All<Popup_OneBtn>(scene.transform).Last(p => p.isOpen);
            string message = popup.message;
            popup.OnClickButton();
            return message;
        }

        [Fact]
        public void Terms_AgreeWaitsForEveryTick_ThenSavesAndResumesTheWaitingLogin()
        {
            Scene_Login scene = LoadLogin();
            Panel_Terms terms = Child<Panel_Terms>(scene, "_termsPanel");
            // The three terms as the panel's prefab lays them out: a tick and its text each.
            Toggle[] checks = All<Toggle>(terms.transform).ToArray();
            Text[] texts = terms.transform.Cast<Transform>().Where(t => t.name == "_texts").Select(t => t.GetComponent<Text>()).ToArray();
            Assert.Equal(3, checks.Length);
            Button agree = Child<Button>(terms, "_agreeButton");

            // Before the terms are agreed, the ID login button opens the terms panel. The login
            // then waits and resumes once they are agreed.
            Child<Panel_SNSLogin>(scene, "_snsLoginPanel").OnClick((int)Panel_SNSLogin.LoginType.ZH);

            Assert.True(terms.gameObject.activeSelf);
            Assert.False(agree.interactable);
            // Agree stays disabled before each tick, including right before the third, and is
            // enabled only when all three are on.
            for (int i = 0; i < 3; i++)
            {
                Assert.False(agree.interactable);
                checks[i].isOn = true;
                terms.OnTermsCheckChanged(i);
            }
            Assert.True(agree.interactable);
            Assert.Equal(Color.white, texts[0].color);

            terms.OnClickTermAgree();

            // The agreement is saved, so the scene won't ask again and the waiting ID login panel
            // opens.
            Assert.Equal(1, PlayerPrefs.GetInt("TermsAgree"));
            Assert.False(scene.ShouldShowTerms());
            Assert.False(terms.gameObject.activeSelf);
            Assert.True(Child<Panel_ZHLogin>(scene, "_zhLoginPanel").isOpen);
        }

        [Fact]
        public void LanguageSelect_IsShownWhereTheNationOffersMoreThanOneLanguage_AndTheConfirmedOneIsKeptWithItsGameName()
        {
            // Taiwan offers two languages, so the selection panel opens on the first start, with
            // the game name in the default Chinese.
            Global.GlobalManager.Get().nation = Global.Nations.TAIWAN;
            Scene_Login scene = LoadLogin();

            Panel_LanguageSelect panel = All<Panel_LanguageSelect>(scene.transform).Single();
            Assert.True(panel.gameObject.activeSelf);
            Assert.Equal(new[] { "繁體中文", "English" }, All<Cell_Language>(panel.transform).Where(c => c.gameObject.activeSelf)
                .Select(c => Child<Text>(c, "text").text));
            Assert.Equal("遊戲", Global.GlobalUtility.GetGameName(Global.GlobalManager.Get().language));
            // Choosing English and confirming keeps it; on the next start, with no panel shown,
            // English and its game name are used.
            panel.CellClicked(Global.Language.ENGLISH);
            panel.OnConfirm();

            // The next start on the same device: the managers and the settings are read anew.
            typeof(Global.GlobalManager).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            typeof(PlayerPrefs).GetField("values", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Engine.Reset();
            Global.GlobalManager.Get().nation = Global.Nations.TAIWAN;
            Assert.Empty(All<Panel_LanguageSelect>(LoadLogin().transform));
            Assert.Equal(Global.Language.ENGLISH, Global.GlobalManager.Get().language);
            Assert.Equal("Game", Global.GlobalUtility.GetGameName(Global.GlobalManager.Get().language));
        }

        [Theory]
        [InlineData(Global.Nations.KOREA, false, "_lineLoginButton:-250,-164 _ZHLoginButton:250,-164")]
        [InlineData(Global.Nations.USA, false, "_lineLoginButton:0,-164")]
        [InlineData(Global.Nations.USA, true, "_lineLoginButton:-250,-104 _ZHLoginButton:250,-104 _guestLoginButton:0,-218")]
        public void SNSLogin_ButtonsAndPlacesFollowNationAndDevelopmentMode(Global.Nations nation, bool development, string expected)
        {
            Global.GlobalManager.Get().nation = nation;
            Constants.DEVELOPMENT_MODE = development;

            Panel_SNSLogin panel = Root<Panel_SNSLogin>(true);

            // Only active buttons are listed, in hierarchy order, as name:x,y separated by spaces.
            string shown = string.Join(" ", All<Button>(panel.transform).Where(b => b.gameObject.activeSelf)
                .Select(b => b.name + ":" + b.transform.localPosition.x + "," + b.transform.localPosition.y));
            Assert.Equal(expected, shown);
        }

        private static Panel_ZHLogin ShowZHLogin(Scene_Login scene, string id, string password)
        {
            // Only opens the panel and fills both fields; the caller presses login.
            Child<Panel_SNSLogin>(scene, "_snsLoginPanel").OnClick((int)Panel_SNSLogin.LoginType.ZH);
            Panel_ZHLogin panel = Child<Panel_ZHLogin>(scene, "_zhLoginPanel");
            Child<InputField>(panel, "_id").text = id;
            Child<InputField>(panel, "_password").text = password;
            return panel;
        }

        [Fact]
        public void ZHLogin_AnAccountsIdAndPassword_LoadTheLobby_WhereTheServersEventsAndRoomsFollow()
        {
            PlayerPrefs.SetInt("TermsAgree", 1);
            Scene_Login scene = LoadLogin();

            // The id's surrounding spaces are trimmed: tester is sent, saved as ZH_ID and logged
            // in on channel server 1.
            ShowZHLogin(scene, " tester ", "test1234").OnClickLogin();

            Assert.True(Until(() => Application.loadedLevelName == "Scene_Lobby"));
            Packet packet = _server.Received.Last(p => p.type == Packet.Type.LOGIN);
            Login sent = Extensible.GetValue<Login>(packet, (int)packet.type);
            Assert.Equal("tester", sent.userID);
            Assert.Equal(Scene_Login.CLIENT_VERSION, sent.clientVersion);
            Assert.Equal("Tester", GameManager.Get().myPlayer.tplayer.@public.name);
            Assert.Equal("tester", PlayerPrefs.GetString("ZH_ID"));
            Assert.Equal(1, GameManager.Get().channel.serverID);

            // The events of the apps installed on the device are joined on focus.
            UnityEngine.Android.InstalledApps.Install("com.example.notice");
            UnityEngine.Android.InstalledApps.Install("com.example.cross");
            try
            {
                Engine.Focus(true);
                Assert.True(Until(() => _server.Received.Count(p => p.type == Packet.Type.JOIN_EVENT) == 2));
                // One event is joined under the name notice, the other under its package name, in
                // the order the apps were installed.
                Assert.Equal(new[] { "notice", "com.example.cross" }, _server.Received.Where(p => p.type == Packet.Type.JOIN_EVENT)
                    .Select(p => Extensible.GetValue<JoinEvent>(p, (int)p.type).name));
                Assert.True(GameManager.Get().currentScene.IsApplcationFocused);
            }
            finally
            {
                UnityEngine.Android.InstalledApps.Remove("com.example.notice");
                UnityEngine.Android.InstalledApps.Remove("com.example.cross");
            }

            // An accepted invite to a room on this server and a friend's room are joined through the lobby; the invited
            // room's game ends with the player's result.
            _server.PushMessage(Packet.Type.ALERT, new Alert { type = 3, text = "Follow?", param1 = 1, param2 = 8 });
            Assert.True(Until(() => Open<Panel_Alert>().Count == 1));
            Open<Panel_Alert>()[0].OnClickTrue();
            Assert.True(Until(() => Application.loadedLevelName == "Scene_Game"));
            _server.SetRoomState(8, GameServerStandIn.RoomPlaying);
            Assert.True(Until(() => Scene_Game.Get().room.isStarted));
            _server.EndGame(8);
            Assert.True(Until(() => Open<Popup_GameResult>().Count == 1));
            Panel_IndividualResult result = Child<Panel_IndividualResult>(Open<Popup_GameResult>()[0], "_panelIndividualResult");
            Assert.Equal("Rank 0", Child<Text>(result, "_rankText").text);
            FollowFriendResult found = new FollowFriendResult();
            found.roomID = 31;
            // A follow result for room 31 makes the client join that room too, giving two
            // JOIN_ROOM packets, for 8 and 31, with the connection still up.
            _server.PushMessage(Packet.Type.FOLLOWFRIENDRESULT, found);
            Assert.True(Until(() => _server.Received.Count(p => p.type == Packet.Type.JOIN_ROOM) == 2));
            Assert.Equal(new[] { 8L, 31L }, _server.Received.Where(p => p.type == Packet.Type.JOIN_ROOM)
                .Select(p => Extensible.GetValue<JoinRoom>(p, (int)p.type).roomID));
            Assert.True(ClientManager.Get().connected);
        }

        [Fact]
        public void ZHLogin_AWrongPassword_ShowsTheServersMessageAndStays()
        {
            PlayerPrefs.SetInt("TermsAgree", 1);
            Scene_Login scene = LoadLogin();

            ShowZHLogin(scene, "tester", "wrong").OnClickLogin();

            // The message comes from the server. After the popup is dismissed, the scene and the
            // ID login panel stay as they were.
            Assert.Equal("Wrong ID or password.", PopupMessage(scene));
            RunFrames();
            Assert.Equal("Scene_Login", Application.loadedLevelName);
            Assert.True(Child<Panel_ZHLogin>(scene, "_zhLoginPanel").isOpen);
        }

        private static void RunFrames()
        {
            // Ten rounds of a 20 ms sleep and one 0.02f frame, about 200 ms in all, give a late
            // scene change time to show before the scene is checked.
            for (int i = 0; i < 10; i++)
            {
                Thread.Sleep(20);
                Frames(1, 0.02f);
            }
        }

        [Fact]
        public void SignUp_RefusesEmptyTooLongAndUncheckedNames_ThenACheckedFreeNameCreatesTheAccountAndLogsIn()
        {
            PlayerPrefs.SetInt("TermsAgree", 1);
            // Development mode shows the guest button, as the SNSLogin theory shows.
            Constants.DEVELOPMENT_MODE = true;
            Scene_Login scene = LoadLogin();

            // A guest that the server doesn't know is asked for a nickname.
            Child<Panel_SNSLogin>(scene, "_snsLoginPanel").OnClick((int)Panel_SNSLogin.LoginType.Guest);
            Panel_SNSSignUp signUp = Child<Panel_SNSSignUp>(scene, "_snsSignUpPanel");
            Assert.True(Until(() => signUp.isOpen));
            InputField nickname = Child<InputField>(signUp, "_nicknameField");

            // Blank text counts as empty.
            nickname.text = "  ";
            signUp.OnSignup();
            Assert.Equal("Fill in every field.", PopupMessage(scene));

            // Seventeen Latin letters, one over the limit of 16.
            nickname.text = "ABCDEFGHIJKLMNOPQ";
            signUp.OnCheckNickname();
            Assert.Equal("A nickname can be up to 8 Korean or 16 other letters.", PopupMessage(scene));

            nickname.text = "Tester";
            // NameChanged follows each new name, so a name checked earlier doesn't count for the
            // new text.
            signUp.NameChanged();
            signUp.OnSignup();
            Assert.Equal("Check whether the nickname is taken first.", PopupMessage(scene));
            signUp.OnCheckNickname();
            // Tester belongs to the existing account, so the check fails and nameChecked stays
            // false.
            Assert.Equal("The name is already taken.", PopupMessage(scene));
            Assert.False(scene.nameChecked);

            nickname.text = "Newbie";
            signUp.NameChanged();
            signUp.OnCheckNickname();
            Assert.Equal("This nickname is available.", PopupMessage(scene));
            signUp.OnSignup();

            Assert.True(Until(() => Application.loadedLevelName == "Scene_Lobby"));
            // The guest id the client saved is the one the server created the account under, named
            // Newbie.
            string guestID = PlayerPrefs.GetString("GUEST_USER_ID");
            Assert.Equal("Newbie", _server.Accounts.Find(guestID).name);
            Assert.Equal("Newbie", GameManager.Get().myPlayer.tplayer.@public.name);
        }
    }
}
