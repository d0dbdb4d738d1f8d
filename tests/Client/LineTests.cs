/*
 * Drives LineManager and the LINE invite popup through the engine that EngineTest runs, with a
 * game server and a LINE web API started locally for each test and the LINE SDK's state held in
 * LocalLine. The constructor clears PlayerPrefs, marks the terms agreed and swaps in a fresh
 * LineManager singleton by reflection. It then makes U1 the SDK's signed-in account and routes the
 * API and picture hosts to the local API; Dispose tears all of this down again. The helpers load
 * the login scene, log in with LINE or walk the sign-up panel, and the tests assert on what the
 * server received (Got), which popups are open (Open) and what PlayerPrefs holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using GameServer;
using LGCoreLite;
using LineApi;
using ProtoBuf;
using sylefen;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Tests.Client
{
    // LineManager and the invite popup as the game calls them, with the LINE SDK stand-in, LINE's web API stand-in and
    // the game server stand-in, where U1 is a LINE account (Liner) and G1 a guest's.
    public class LineTests : EngineTest, IDisposable
    {
        /// <summary>
        /// Built in the constructor because it needs the accounts. It is created with 0 as its
        /// first argument, and its Port is read only after Start and handed on through
        /// GAME_SERVER_PORT.
        /// </summary>
        private readonly GameServerStandIn _server;
        private readonly LineApiStandIn _api = new LineApiStandIn();

        public LineTests()
        {
            // Cleared so that an autologin flag, guest id or language saved by an earlier test
            // can't change how the login scene behaves.
            PlayerPrefs.DeleteAll();
            // With the terms already agreed, the login buttons act at once; without this, the
            // login scene opens its terms panel first (see LoginTests).
            PlayerPrefs.SetInt("TermsAgree", 1);
            // Replaces the private static instance so that friend lists, showAccountLink and any
            // pending invite from an earlier test start empty.
            typeof(LineManager).GetField("_singleton", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new LineManager());
            LocalLine.Reset();
            // The tests set this to null to make the SDK's login, auth check and posts fail, and
            // to another profile to sign in as a different LINE id.
            LocalLine.account = Profile("U1");
            // U1 exists on the server as Liner, so logging in as U1 goes straight to the lobby. U3
            // is absent, so signing in as U3 leads to sign-up.
            Accounts accounts = new Accounts();
            accounts.Add("U1", string.Empty, "Liner", string.Empty);
            accounts.Add("G1", string.Empty, "Guest1", string.Empty);
            _server = new GameServerStandIn(0, accounts);
            _server.Start();
            Environment.SetEnvironmentVariable("GAME_SERVER_PORT", _server.Port.ToString());
            _api.Start();
            // Every WWW request to either host goes to the local API, including the picture URLs
            // that Profile builds. Dispose removes both entries.
            WWW.hosts[LineApiStandIn.ApiHost] = _api.Url;
            WWW.hosts[LineApiStandIn.PictureHost] = _api.Url;
        }

        public void Dispose()
        {
            // The server connections are dropped before the servers stop. The client manager then
            // gets one more LateUpdate so it handles the disconnect before the next test builds
            // new servers.
            Engine.Reset();
            ClientManager.DisconnectInClient();
            _server.Stop();
            _api.Stop();
            ClientManager.Get().LateUpdate();
            LocalLine.Reset();
            WWW.hosts.Remove(LineApiStandIn.ApiHost);
            WWW.hosts.Remove(LineApiStandIn.PictureHost);
            PlayerPrefs.DeleteAll();
        }

        private static UserProfile Profile(string id)
        {
            // For example, Profile("F31") has the display name "Name F31" and its picture on the
            // picture host under /F31, which is why the Friends test expects "Name F31".
            return new UserProfile(id, "Name " + id, "https://" + LineApiStandIn.PictureHost + "/" + id);
        }

        private static Scene_Login LoadLogin()
        {
            // One frame lets the scene start before the test waits for the client's connection,
            // which every later step needs.
            SceneManager.LoadScene("Scene_Login");
            Frames(1);
            Assert.True(Until(() => ClientManager.Get().connected));
            return Scene_Login.Get();
        }

        private static void LoginLine()
        {
            // With U1 as the SDK account, the existing account Liner logs in and no sign-up panel
            // appears.
            LoadLogin().OnLoginLine();
            Assert.True(Until(() => GameManager.Get().currentScene is Scene_Lobby));
        }

        // The new LINE id signs up as Newbie once the sign-up panel opens, and the lobby loads.
        private static void SignUp(Scene_Login scene)
        {
            // Nothing is sent until the nickname has been checked. The test waits for nameChecked
            // before pressing sign-up, or OnSignup would refuse.
            Panel_SNSSignUp signUp = Child<Panel_SNSSignUp>(scene, "_snsSignUpPanel");
            Assert.True(Until(() => signUp.isOpen));
            Child<InputField>(signUp, "_nicknameField").text = "Newbie";
            signUp.OnCheckNickname();
            Assert.True(Until(() => scene.nameChecked));
            signUp.OnSignup();
            Assert.True(Until(() => GameManager.Get().currentScene is Scene_Lobby));
        }

        private static T Shown<T>() where T : Component
        {
            // Fails if, once Until gives up, no instance or more than one is open. The caller
            // therefore gets the single popup that the last step opened.
            Assert.True(Until(() => Open<T>().Count == 1));
            return Open<T>()[0];
        }

        private static bool IsPicture(Texture texture)
        {
            // A texture counts only once it is a Texture2D whose bytes are exactly 58 long and
            // start with 'B' and 'M'. Any other texture, or one with no bytes, makes Until keep
            // waiting.
            byte[] bytes = texture is Texture2D picture ? picture.bytes : null;
            return bytes != null && bytes.Length == 58 && bytes[0] == 'B' && bytes[1] == 'M';
        }

        [Fact]
        public void Login_GoesThroughTheSdkAndThePermissionCallbacks_ThenSignsUpTheNewLineIdWithoutEmail()
        {
            Scene_Login scene = LoadLogin();
            // With no SDK account, the LINE login can't finish, and the empty LOGIN list shows
            // that nothing reached the server.
            LocalLine.account = null;
            scene.OnLoginLine();
            Assert.Empty(Got<Login>(_server, Packet.Type.LOGIN));

            // The permission's explanation agreed to, the device grants it: the login goes on with the scene's callback.
            LocalLine.account = Profile("U3");
            // The callback resumes the paused login. The SDK now has U3, whom the server doesn't
            // know, so the sign-up panel opens.
            LineManager.Get().PermissionExplanationCallback();
            SignUp(scene);
            CreateAccount created = Got<CreateAccount>(_server, Packet.Type.CREATE_ACCOUNT).Single();
            // The account is created with an empty email; the nickname comes from the sign-up
            // panel.
            Assert.Equal(new[] { "U3", "", "Newbie" }, new[] { created.userID, created.email, created.name });
            // Every LOGIN sent, before and after the sign-up, carries U3 and the LINE account
            // type.
            Assert.All(Got<Login>(_server, Packet.Type.LOGIN), login => Assert.Equal(("U3", (int)GameManager.AccountType.LINE), (login.userID, login.accountType)));
        }

        [Fact]
        public void ValidateAtResume_PassesAValidToken_AndInvalidatesAnExpiredOne()
        {
            LoginLine();
            List<bool> answers = new List<bool>();
            // Each call appends its answer: true while U1 is signed in, then false once the SDK
            // account is gone.
            LineManager.Get().CheckValidateAtResume(answers.Add);
            LocalLine.account = null;
            LineManager.Get().CheckValidateAtResume(answers.Add);
            Assert.Equal(new[] { true, false }, answers);

            // The SDK's auth and the saved login are gone, and the game disconnects and says so.
            LocalLine.account = Profile("U1");
            // It starts as true, so Assert.False proves the callback ran and reported invalid, not
            // merely that it never ran.
            bool valid = true;
            LGCoreLiteAPIFactory.getInstance().isAuthValid((isValid, error) => valid = isValid);
            Assert.False(valid);
            // USE_AUTOLOGIN is removed, so the next start won't try to log in with the expired
            // LINE session.
            Assert.False(PlayerPrefs.HasKey("USE_AUTOLOGIN"));
            Assert.False(ClientManager.Get().connected);
            Popup_OneBtn alert = Open<Popup_OneBtn>().Single();
            Assert.Equal("Your LINE sign-in has expired. Please sign in again.", alert.message);
            // Pressing the alert's only button returns the player to the login scene.
            alert.OnClickButton();
            Assert.True(Until(() => GameManager.Get().currentScene is Scene_Login));
        }

        [Fact]
        public void NeedAccountLink_LinkFirstGoesToTheSettings_TheQuitFormsCloseQuits()
        {
            LoadLogin();
            // Without an argument, the popup offers Link. Its first button sets showAccountLink
            // and loads the settings scene one frame later.
            LineManager.Get().NeedAccountLink();
            Popup_TwoBtn popup = Open<Popup_TwoBtn>().Single();
            Assert.Equal(("Link your account to LINE to keep your progress.", "Link"), (popup.message, Child<UILabel>(popup, "_button1Text").text));
            popup.OnClickButton1();
            Frames(1);
            Assert.True(LineManager.Get().showAccountLink);
            Assert.IsType<Scene_Setting>(GameManager.Get().currentScene);

            // With true, the same popup's first button reads Close and quits the application
            // instead.
            LineManager.Get().NeedAccountLink(true);
            popup = Open<Popup_TwoBtn>().Single();
            Assert.Equal("Close", Child<UILabel>(popup, "_button1Text").text);
            popup.OnClickButton1();
            Assert.True(Application.isQuitting);
        }

        [Fact]
        public void Friends_GameFriendsComeThirtyAFrameUpToTheirTotal_NonGameFriendsAtOnce()
        {
            // Worked example: 65 game friends fill in 30, 60, 65 over the first three frames and
            // stay at 65, while the one non-game friend is there before any frame.
            for (int i = 1; i <= 65; i++)
                LocalLine.gameFriends.Add(Profile("F" + i));
            LocalLine.nonGameFriends.Add(Profile("N1"));
            // The callback asserts success, so a failed SDK login fails the test.
            LineManager.Get().Login(ok => Assert.True(ok));

            Assert.Equal("N1", LineManager.Get().lstNonGameFriends.Single().id);
            List<int> counts = new List<int>();
            for (int i = 0; i < 4; i++)
            {
                Frames(1);
                counts.Add(LineManager.Get().lstGameFriends.Count);
            }
            Assert.Equal(new[] { 30, 60, 65, 65 }, counts);
            // IsLineFriend covers game friends only. N1, a non-game friend, is not one.
            Assert.True(LineManager.Get().IsLineFriend("F65"));
            Assert.False(LineManager.Get().IsLineFriend("N1"));
            Assert.Equal("Name F31", LineManager.Get().GetFriendProfile("F31").displayName);
        }

        [Fact]
        public void Invite_ListsFriendsWithPictures_SelectionSetsRewardAndButton_SendsThenReportsTheIdsEncrypted()
        {
            // Each selected friend is worth 50, so the three start at +150; none selected gives +0
            // and a disabled button; only N2 gives +50.
            foreach (string id in new[] { "N1", "N2", "N3" })
                LocalLine.nonGameFriends.Add(Profile(id));
            LoginLine();
            Popup_InviteLineFriendBulk popup = Singleton<PopupManager>.Get()
                .OpenFromPrefab<Popup_InviteLineFriendBulk>(PopupManager.Type.Popup_InviteLineFriendBulk);
            // The popup is handed the invite popup found at the root and one LineProfileToInvite
            // per non-game friend, in list order, which gives the cells' order.
            popup.Initialize(Root<Popup_InviteLineFriend>(),
                LineManager.Get().lstNonGameFriends.Select(p => new LineProfileToInvite { lineProfile = p }).ToList());

            InviteLineFriendBulkCell[] cells = Child<FreeWidthGridLayout>(popup, "_layout").transform.Cast<Transform>()
                .Select(t => t.GetComponent<InviteLineFriendBulkCell>()).ToArray();
            Assert.Equal(new[] { "Name N1", "Name N2", "Name N3" }, cells.Select(c => Child<Text>(c, "_name").text));
            // Each cell's picture is fetched from its profile's URL on the local API, so the test
            // waits until all three have loaded.
            Assert.True(Until(() => cells.All(c => IsPicture(Child<RawImage>(c, "_profileImage").texture))));
            Text reward = Child<Text>(popup, "_reward");
            Button invite = Child<Button>(popup, "_inviteAll");
            Assert.Equal(("+150", true), (reward.text, invite.interactable));
            // The test sets the toggle's state itself and then calls the handler with the same
            // value.
            Child<Toggle>(popup, "_selectAll").isOn = false;
            popup.OnClickSelectAll(false);
            Assert.Equal(("+0", false), (reward.text, invite.interactable));
            Child<Toggle>(cells[1], "_select").isOn = true;
            cells[1].OnClickToggleBtn(true);
            Assert.Equal(("+50", true), (reward.text, invite.interactable));

            popup.OnClickInviteAll();
            Popup_TwoBtn confirm = Open<Popup_TwoBtn>().Single();
            Assert.Equal("Invite the selected friends on LINE?", confirm.message);
            confirm.OnClickButton1();
            // Only the selected N2 is messaged. Both link parameter sets carry the sender's LINE
            // id U1.
            SentMessage sent = LocalLine.sentMessages.Single();
            Assert.Equal(new[] { "N2" }, sent.to);
            Assert.Equal(new[] { "U1", "U1" }, new[] { sent.aLinkUriParams["zhid"], sent.iLinkUriParams["lineid"] });
            // The server records the invite as U1 to N2, but the packet's target id is not N2 in
            // plain text, since the ids are encrypted with the session key.
            Assert.True(Until(() => _server.lineInvites.Count == 1));
            Assert.Equal(new KeyValuePair<string, string>("U1", "N2"), _server.lineInvites[0]);
            Assert.NotEqual("N2", Got<InviteLineFriend>(_server, Packet.Type.REQ_INVITE_LINE_FRIEND).Single().targetLineId);

            // Connected again without a session key: the ids can't be encrypted for the report, and the send says so.
            ClientManager.Get().Connect();
            popup.OnClickInviteAll();
            Open<Popup_TwoBtn>().Single().OnClickButton1();
            Assert.Equal(2, LocalLine.sentMessages.Count);
            Assert.Empty(Open<Popup_Loading>());
            Open<Popup_OneBtn>().Single().OnClickButton();

            // N2 is no longer a LINE friend: the send fails and says so.
            LocalLine.nonGameFriends.RemoveAt(1);
            popup.OnClickInviteAll();
            Open<Popup_TwoBtn>().Single().OnClickButton1();
            Assert.Equal("The invitations could not be sent on LINE.", Open<Popup_OneBtn>().Single().message);
            Assert.Empty(Open<Popup_Loading>());
            Assert.Equal(2, LocalLine.sentMessages.Count);
        }

        [Fact]
        public void Timeline_PostsEachFeedWithTheToken_SuccessSharesIt_AnErrorIsOnlyLogged()
        {
            LoginLine();
            // Three timeline posts go out, and each success both shows a popup and sends a
            // LineShare lobby event.
            LineManager.Get().PostTimelineLevelUp();
            LineManager.Get().PostTimeLineEmblem(2);
            LineManager.Get().PostTimeLineGallery(1);

            Assert.True(Until(() => Got<CustomLobbyEvent>(_server, Packet.Type.CS_LOBBY_EVENT).Count == 3));
            Assert.All(Got<CustomLobbyEvent>(_server, Packet.Type.CS_LOBBY_EVENT), e => Assert.Equal((int)CustomLobbyEvent.Type.LineShare, e.type));
            Assert.Equal(Enumerable.Repeat("Posted to your LINE timeline.", 3), Open<Popup_OneBtn>().Select(p => p.message));
            // Each POST body the API received is reduced to feedNo:object. The list is sorted so
            // the comparison doesn't depend on the order in which the three requests arrive.
            IEnumerable<string> posts = _api.Posts.Select(p => JsonDocument.Parse(p).RootElement.GetProperty("content"))
                .Select(c => c.GetProperty("feedNo") + ":" + c.GetProperty("template").GetProperty("dynamicObjs").GetProperty("object"));
            Assert.Equal(new[] { "2:0", "3:Level 10", "4:Lobby Snow" }, posts.OrderBy(p => p));

            // The token expired: LINE refuses the post, and the game only logs it.
            LocalLine.account = null;
            StringWriter log = new StringWriter();
            TextWriter console = Console.Out;
            // The StringWriter is wrapped with TextWriter.Synchronized so that writes from any
            // thread are serialized. The finally restores the real console even when Until fails.
            Console.SetOut(TextWriter.Synchronized(log));
            try
            {
                LineManager.Get().PostTimelineLevelUp();
                Assert.True(Until(() => log.ToString().Contains("401 Unauthorized")));
            }
            finally
            {
                Console.SetOut(console);
            }
            // After one more frame, the counts are still 3: the refused post neither shows the
            // success popup nor sends LineShare.
            Frames(1);
            Assert.Equal(3, Open<Popup_OneBtn>().Count);
            Assert.Equal(3, Got<CustomLobbyEvent>(_server, Packet.Type.CS_LOBBY_EVENT).Count);
        }

        [Fact]
        public void GuestToLine_FollowsTheServersAnswers_ReportsAFailureOnceWithItsMessage_ThenTakesThePlayerAndFriends()
        {
            // With a saved guest id of G1, the guest login signs in to the existing Guest1 account
            // and skips sign-up.
            PlayerPrefs.SetString("GUEST_USER_ID", "G1");
            LoadLogin().OnLoginGuest();
            Assert.True(Until(() => GameManager.Get().currentScene is Scene_Lobby));
            LocalLine.gameFriends.Add(Profile("F1"));
            List<bool> results = new List<bool>();

            // U1 has an account already: a new nickname, confirmed, but a taken one.
            LineManager.Get().ChangeGuestToLine(results.Add);
            Popup_ThreeBtn linked = Shown<Popup_ThreeBtn>();
            Assert.Equal("This LINE account is already linked to Liner. Link it with a new nickname?", Child<UILabel>(linked, "_message").text);
            // The second button leads to the nickname input. Liner is taken, so after the confirm
            // popup the attempt ends false and the alert gives the server's reason.
            linked.OnClickButton(1);
            Popup_Input_Duplicate_Check input = Open<Popup_Input_Duplicate_Check>().Single();
            Child<UIInput>(input, "_input").value = "Liner";
            input.OnClickConfirm();
            Open<Popup_TwoBtn>().Single().OnClickButton2();
            Assert.True(Until(() => results.Count == 1));
            Assert.Contains(Open<Panel_Alert>(), a => a.text == "The name is already taken.");

            // U3 has none: straight to a new nickname.
            LocalLine.account = Profile("U3");
            LineManager.Get().ChangeGuestToLine(results.Add);
            input = Shown<Popup_Input_Duplicate_Check>();
            // The spaces are trimmed; the name is saved as Linked on both the client and the
            // server.
            Child<UIInput>(input, "_input").value = " Linked ";
            input.OnClickConfirm();
            // The test waits for the friends too, since F1 is loaded after the switch reports
            // success.
            Assert.True(Until(() => results.Count == 2 && LineManager.Get().lstGameFriends.Count == 1));

            Assert.Equal(new[] { false, true }, results);
            Assert.Equal("Linked", GameManager.Get().myPlayer.tplayer.@public.name);
            // The game and the saved last account type switch to LINE, and the guest id is cleared
            // to an empty string.
            Assert.Equal(((int)GameManager.AccountType.LINE, (int)GameManager.AccountType.LINE, ""), (GameManager.Get().accountType, PlayerPrefs.GetInt("LAST_ACCOUNT_TYPE"), PlayerPrefs.GetString("GUEST_USER_ID")));
            Assert.Equal("Linked", _server.Accounts.Find("U3").name);

            // Connected again without a session key: the id can't be encrypted, and the switch fails at once.
            ClientManager.Get().Connect();
            LineManager.Get().ChangeGuestToLine(results.Add);
            // The false is already appended before any frame runs, and no Loading alert is left
            // behind.
            Assert.Equal(new[] { false, true, false }, results);
            Assert.DoesNotContain(Open<Panel_Alert>(), a => a.text == "Loading...");
        }

        [Fact]
        public void LineInvite_WaitsForALineSignUp_ThenAnswersWithBothIdsEncrypted_AndTheOwnPictureLoads()
        {
            // The server already holds an invite from U9 to U3.
            _server.lineInvites.Add(new KeyValuePair<string, string>("U9", "U3"));
            LocalLine.account = Profile("U3");
            // Called before any login, this sends no response at once; the invite is answered only
            // after U3 signs up.
            LineManager.Get().OnLineInvited("U9");
            Assert.Empty(Got<ResponseLineInvite>(_server, Packet.Type.CS_RESPONSE_LINE_INVITED));
            Scene_Login scene = LoadLogin();
            scene.OnLoginLine();
            SignUp(scene);
            Assert.True(Until(() => _server.lineInvitesTaken.Count == 1));
            // Now connected and signed up, a second invite is answered straight away, making two
            // responses. The second one's id is not U8 in plain text.
            LineManager.Get().OnLineInvited("U8");
            Assert.True(Until(() => Got<ResponseLineInvite>(_server, Packet.Type.CS_RESPONSE_LINE_INVITED).Count == 2));
            Assert.NotEqual("U8", Got<ResponseLineInvite>(_server, Packet.Type.CS_RESPONSE_LINE_INVITED)[1].playerLineId);
            // No invite to U3 from U8 was recorded, so only the first one is taken.
            Assert.Single(_server.lineInvitesTaken);

            // The signed-in player's own picture is downloaded into profileImage.
            Assert.True(Until(() => IsPicture(LineManager.Get().profileImage)));
        }
    }
}
