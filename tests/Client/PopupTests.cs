/*
 * Opens standalone popups, either through PopupManager or through their static Show, over
 * Scene_JobsTest. It presses their buttons, reads the child labels, sprites and animator triggers
 * they set, and checks the packets _server receives from them. The constructor resets the player,
 * the channel, the notice article id and GLinkUnity's opened list, connects to _server and loads
 * the scene, so each test starts from the same state; Dispose disconnects. Small helpers read
 * popup children by name and build the item sets the cube expects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameServer;
using ProtoBuf;
using sylefen;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Tests.Client
{
    // The popups that stand alone, opened as PopupManager opens them over a scene of the game's kind, with the game
    // server stand-in receiving what they send.
    public class PopupTests : EngineTest, IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets a fresh server with
        /// empty Accounts.
        /// </summary>
        private readonly GameServerStandIn _server = new GameServerStandIn(0, new Accounts());

        public PopupTests()
        {
            // GameManager and ServerManager outlive a single test, so the fields the popups read
            // are reset here.
            GameManager.Get().myPlayer = new MyPlayer();
            GameManager.Get().channel = null;
            ServerManager.Get().noticeArticleId = 0;
            GLinkUnity.opened.Clear();
            Connect(_server);
            // The scene is loaded before any popup opens because Popups reads the children of
            // GameManager's current scene.
            SceneManager.LoadScene("Scene_JobsTest");
            Frames(1, 0.02f);
        }

        public void Dispose()
        {
            Disconnect(_server);
        }

        private static T Open<T>(PopupManager.Type type) where T : PopupBase
        {
            // Opens a popup of the given type from its prefab and returns its T component.
            return Singleton<PopupManager>.Get().OpenFromPrefab<T>(type);
        }

        // The open popups of that kind over the scene.
        private static IEnumerable<T> Popups<T>() where T : PopupBase
        {
            // Only direct children of the current scene are looked at. Popups that are still there
            // but closed are dropped by the isOpen check.
            return GameManager.Get().currentScene.transform.Cast<Transform>().Select(t => t.GetComponent<T>()).Where(p => p != null && p.isOpen);
        }

        private static bool Shown(Component owner, string name)
        {
            // True when the named child's own object is active, whatever its parents' state.
            return Child<Transform>(owner, name).gameObject.activeSelf;
        }

        // The texts of the children of that name, in order.
        private static string[] Texts(Component owner, string name)
        {
            // Same-named siblings give one entry each, in child order. Each of them must carry a
            // Text.
            return owner.transform.Cast<Transform>().Where(t => t.name == name).Select(t => t.GetComponent<Text>().text).ToArray();
        }

        private static GainedItems Set(params int[] idAndDays)
        {
            // Reads the arguments as id and day-count pairs. For example, Set(1053, 500, 2001, 5)
            // gives ids 1053 and 2001 with day counts 500 and 5. Callers pass full pairs, because
            // the last id of an odd count has no day count.
            GainedItems set = new GainedItems();
            for (int i = 0; i < idAndDays.Length; i += 2)
            {
                set.itemIDs.Add(idAndDays[i]);
                set.dayCounts.Add(idAndDays[i + 1]);
            }
            return set;
        }

        [Fact]
        public void Cafe_NamesTheOriginServer_OpensTheArticleElseTheLatestElseTheBoard_AndRunsCloseOnce()
        {
            // With a channel set, the message adds the channel's name in parentheses.
            GameManager.Get().channel = new TChannel { name = "Alpha" };
            int closed = 0;
            Popup_Cafe cafe = Popup_Cafe.Show(closeCallback: () => closed++);
            Assert.Equal("The server is under maintenance. (Alpha)", Child<Text>(cafe, "_message").text);
            // Two close clicks run the callback once and leave the popup open. The social button
            // is what closes it, and with this channel it opens no link.
            cafe.OnClickCloseButton();
            cafe.OnClickCloseButton();
            Assert.Equal(1, closed);
            Assert.True(cafe.isOpen);
            cafe.OnClickSocialButton();
            Assert.False(cafe.isOpen);
            Assert.Empty(GLinkUnity.opened);

            GameManager.Get().channel = null;
            // Show returns the same instance while one exists. Without a channel, the message
            // drops the server name.
            Assert.Same(cafe, Popup_Cafe.Show());
            Assert.Equal("The server is under maintenance.", Child<Text>(cafe, "_message").text);
            // With no article set, the social button opens the notice board. A nonzero
            // noticeArticleId opens that article, and an explicit noticeId wins over it.
            cafe.OnClickSocialButton();
            ServerManager.Get().noticeArticleId = 7;
            Popup_Cafe.Show().OnClickSocialButton();
            Popup_Cafe.Show(noticeId: 3).OnClickSocialButton();
            Assert.Equal(new[] { "notice", "article 7", "article 3" }, GLinkUnity.opened);
        }

        [Fact]
        public void Cube_ShowsEachSetByKind_KeepsTheBackKey_SendsTheConfirmedItem_AndClosesAfterTheLastSet()
        {
            Popup_Cube cube = Open<Popup_Cube>(PopupManager.Type.Popup_Cube);
            // Two sets of three items each. A day count of 0 reads as Permanent, while for the
            // mineral the number is its amount and for the potion its count.
            cube.Initialize(new List<GainedItems> { Set(1053, 500, 2001, 5, 3001, 0), Set(3002, 7, 4001, 0, 3003, 30) });
            GameSprite[] sprites = cube.transform.Cast<Transform>().Select(t => t.GetComponent<GameSprite>()).Where(s => s != null).ToArray();
            Assert.Equal(new[] { "500 Mineral", "Potion 5 pcs", "Red Cap (Permanent)" }, Texts(cube, "_name"));
            Assert.Equal(new[] { "mineral", "potion", "cap" }, sprites.Select(s => s.resourceSprite.name));

            // The back key is consumed while the cube is open: OnBackBase returns true and the
            // cube stays open.
            Back();
            Assert.True(((Scene_JobsTest)GameManager.Get().currentScene).backs.Single());
            Assert.True(cube.isOpen);

            // Picking the third item asks for confirmation by item name. Confirming sends
            // REQUEST_SELECT_CUBE_SKIN with its id, 3001, and leaves the loading popup up.
            cube.OnClickButton(2);
            Popup_TwoBtn confirm = Popups<Popup_TwoBtn>().Single();
            Assert.Equal("Take Red Cap?", confirm.message);
            confirm.OnClickButton1();
            Assert.True(Until(() => Got<RequestSelectCubeSkin>(_server, Packet.Type.REQUEST_SELECT_CUBE_SKIN).Count == 1));
            Assert.Equal(3001, Got<RequestSelectCubeSkin>(_server, Packet.Type.REQUEST_SELECT_CUBE_SKIN)[0].itemID);
            Assert.True(Singleton<PopupManager>.Get().Contains(PopupManager.Type.Popup_Loading));

            // The first close moves on to the second set and fires the NEXT trigger instead of
            // closing. The same sprites are reused, and the 4001 item draws at scale 3 against 2
            // for the others. Only the close after the last set closes the popup.
            cube.ClosePopup();
            Assert.Equal(new[] { "Blue Cape (7 days)", "Starry Sky (Permanent)", "Gold Crown (30 days)" }, Texts(cube, "_name"));
            Assert.Equal(new[] { 2f, 3f, 2f }, sprites.Select(s => s.transform.localScale.x));
            Assert.Equal(new[] { "NEXT" }, Child<Animator>(cube, "_animator").triggers);
            cube.ClosePopup();
            Assert.False(cube.isOpen);
        }

        [Fact]
        public void GettableSkinList_ListsTheLabsSkinsUnderTheirLevels_AfterTheNextOrMaxLevel_AndOpensTheLabOdds()
        {
            // Header rows carry a _text label and skin rows a _name label, so each row is read
            // through whichever one it has.
            Func<Popup_GettableSkinList, string[]> lines = list => Child<Transform>(list, "_layout").Cast<Transform>()
                .Select(t => (Child<Text>(t, "_name") ?? Child<Text>(t, "_text")).text).ToArray();
            Popup_GettableSkinList skins = Open<Popup_GettableSkinList>(PopupManager.Type.Popup_GettableSkinList);
            // At lab level 2 the first line points to the next lab level, 4, and its cap, 10. Then
            // come the levels from the lab's own down to 1, each followed by its skins.
            skins.Initialize(2);
            Assert.Equal("Skins of a level 2 lab", Child<Text>(skins, "_title").text);
            Assert.Equal(new[] { "Skins up to level 10 from a level 4 lab", "Level 2 skins", "Gold Crown", "Level 1 skins", "Blue Cape", "Red Cap" },
                lines(skins));

            Popup_GettableSkinList max = Open<Popup_GettableSkinList>(PopupManager.Type.Popup_GettableSkinList);
            // At lab level 4 the first line says every level is covered, and the list starts from
            // level 10.
            max.Initialize(4);
            Assert.Equal(new[] { "Your lab gives skins of every level.", "Level 10 skins", "Halo" }, lines(max).Take(3));

            Popup_GettableSkinList unknown = Open<Popup_GettableSkinList>(PopupManager.Type.Popup_GettableSkinList);
            // A level with no data lists nothing at all, not even the header line.
            unknown.Initialize(99);
            Assert.Empty(lines(unknown));

            // The odds button opens a Popup_Prob showing its lab page.
            skins.OnClickProbDetail();
            Popup_Prob prob = Popups<Popup_Prob>().Single();
            Assert.True(Shown(prob, "labPopup"));
        }

        [Fact]
        public void ImageOneBtn_ShowsTheImageOrHidesAMissingOne_AndItsButtonCallsOnceAndCloses()
        {
            int called = 0;
            // The title colour comes from the argument. The title and button texts default to
            // Notice and OK.
            Popup_Image_OneBtn popup = Popup_Image_OneBtn.Show("Image/Popup_Image_OneBtn", new Color(1, 0, 0), () => called++);
            Assert.NotNull(Child<Image>(popup, "_image").sprite);
            Assert.True(Shown(popup, "_image"));
            Assert.Equal(new Color(1, 0, 0), Child<Text>(popup, "_title").color);
            Assert.Equal(new[] { "Notice", "OK" }, new[] { Child<Text>(popup, "_title").text, Child<Text>(popup, "_buttonText").text });
            // The second click does not call again: the callback runs once and the popup is
            // closed.
            popup.OnClickButton();
            popup.OnClickButton();
            Assert.Equal(1, called);
            Assert.False(popup.isOpen);

            // A path that loads no sprite hides the image rather than showing an empty one. The
            // last two arguments replace the default title and button texts.
            Popup_Image_OneBtn missing = Popup_Image_OneBtn.Show("Image/None", Color.white, null, "Event", "Go");
            Assert.False(Shown(missing, "_image"));
            Assert.Equal("Event", Child<Text>(missing, "_title").text);
        }

        [Fact]
        public void InputOneBtn_HandsTheTrimmedTextToTheCallbackAndCloses_FromTheButtonOrTheKeyboard()
        {
            string typed = null;
            Popup_Input_OneBtn popup = Popup_Input_OneBtn.Show("Your name?", text => typed = text);
            Assert.Equal("Your name?", Child<UILabel>(popup, "_message").text);
            // Leading and trailing spaces are trimmed before the callback sees the text.
            Child<InputField>(popup, "_inputField").text = "  tester ";
            popup.OnClickButton();
            Assert.Equal("tester", typed);
            Assert.False(popup.isOpen);

            // Submitted with the keyboard, the text reaches the callback too.
            popup = Popup_Input_OneBtn.Show("Your name?", text => typed = text);
            Child<InputField>(popup, "_inputField").text = "guest";
            // OnInputField, the path used when the text is submitted, gives the same result as the
            // button.
            popup.OnInputField();
            Assert.Equal("guest", typed);
            Assert.False(popup.isOpen);
        }

        [Fact]
        public void Mails_AskForTheListWhenThereIsNone_ShowTheServersListWithTheUnreadMark_AndTheWriteTabShowsTheWritePage()
        {
            // The account gets two mails, and the second one is unread, which the unread marks
            // must reflect.
            Account reader = _server.Accounts.Add("reader", "pw", "Reader", string.Empty);
            reader.mails.Add(new TMail { isRead = true });
            reader.mails.Add(new TMail());
            ClientManager.SendPacket(Packet.Type.LOGIN, new Login { userID = "reader", password = "pw" });
            Popup_Mails mails = Open<Popup_Mails>(PopupManager.Type.Popup_Mails);
            // Opening with an empty Popup_Data and no mail list on the player makes the popup ask
            // the server, with the reason Req_MailListResultData, and select the mail tab.
            mails.Open(new Popup_Data());
            Assert.True(Until(() => Got<C2SMailListReq>(_server, Packet.Type.MAIL_LIST_RESULT_REQ).Count == 1));
            Assert.Equal("Req_MailListResultData", Got<C2SMailListReq>(_server, Packet.Type.MAIL_LIST_RESULT_REQ)[0].reason);
            Assert.True(Child<Panel_Tab>(mails, "_MailTab").selected);

            // The list shows when the server's answer arrives.
            RecycleScrollRectView view = Child<RecycleScrollRectView>(mails, "_ReceiveMailScrollView");
            // The scroll view turns on once the server's list has reached myPlayer.mails.
            Assert.True(Until(() => view.ScrollView.gameObject.activeSelf));
            Assert.Equal(new[] { true, false }, GameManager.Get().myPlayer.mails.list.Select(m => m.isRead));
            Assert.True(Shown(mails, "_MailTabPointImg"));
            Assert.True(Shown(view, "_point"));

            // The write tab shows the write components and hides the received list.
            mails.OnWriteTabClicked();
            Assert.True(Shown(mails, "_WriteComponents"));
            Assert.False(view.ScrollView.gameObject.activeSelf);
        }

        [Fact]
        public void Prob_ShowsOnlyItsPage_ListsTheNameInEachGachaColourOnce_AndOpensOnlyOneAtATime()
        {
            // The nickname colour page paints the player's name, so tplayer needs a public name.
            GameManager.Get().myPlayer.tplayer = new TPlayer { @public = new TPlayerPublic { name = "tester" } };
            Popup_Prob prob = Popup_Prob.Show(Popup_Prob.ProbType.NickColor);
            // While one Popup_Prob is open, a second Show returns null.
            Assert.Null(Popup_Prob.Show(Popup_Prob.ProbType.Lab));
            string[] pages = { "awesomePackPopup", "awesomeCubePopup", "labPopup", "nickColorPopup", "nameTagPopup", "nickColorTitle", "petNickColorTitle" };
            // Only the nickColorPopup page and its title show. The pet title stays hidden.
            Assert.Equal(new[] { false, false, false, true, false, true, false }, pages.Select(page => Shown(prob, page)));
            // The name appears once per gacha colour, each time wrapped in that colour's tag.
            Assert.Equal(new[] { "<color=#ff4040>tester</color>", "<color=#4040ff>tester</color>" },
                Child<Transform>(prob, "nickColorTextParent").Cast<Transform>().Select(t => t.GetComponent<Text>().text));
        }
    }
}
