/*
 * Runs lobby panels and popups inside a loaded Scene_Lobby that is connected to a local game
 * server with no accounts. The constructor installs a fresh MyPlayer with no channel, connects,
 * loads the lobby and runs one frame with 0.02f; Dispose disconnects. Hold replaces the signed-in
 * player with one holding a single item stack, which the panels read for ticket counts and to
 * recognise the player's own ranking row. LobbyEvents counts the CUSTOM_LOBBY_EVENT packets of a
 * given type that the server received, showing whether a panel asked the server and how many
 * times.
 */
using System;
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
    // The lobby's events and rewards as the engine runs them, their packets through the game server stand-in.
    public class LobbyEventTests : EngineTest, IDisposable
    {
        /// <summary>
        /// No accounts are needed because nothing logs in: Hold sets the player directly.
        /// </summary>
        private readonly GameServerStandIn _server = new GameServerStandIn(0, new Accounts());
        private readonly Scene_Lobby _lobby;

        public LobbyEventTests()
        {
            GameManager.Get().myPlayer = new MyPlayer();
            GameManager.Get().channel = null;
            Connect(_server);
            SceneManager.LoadScene("Scene_Lobby");
            Frames(1, 0.02f);
            // The loaded lobby is kept as the parent under which the tests find panels and alerts.
            _lobby = (Scene_Lobby)GameManager.Get().currentScene;
        }

        public void Dispose()
        {
            Disconnect(_server);
        }

        // The signed-in player, named Tester, holding count of the item.
        private static void Hold(int itemID, int count)
        {
            // The whole TPlayer is replaced, so a later Hold drops what an earlier one held.
            // Hold(6010, 0) stands for tickets that have been spent.
            TPlayer player = new TPlayer();
            player.@public = new TPlayerPublic();
            player.@public.name = "Tester";
            player.@private = new TPlayerPrivate();
            TItem item = new TItem();
            item.itemID = itemID;
            item.count = count;
            player.@private.items.Add(item);
            GameManager.Get().myPlayer.tplayer = player;
        }

        private int LobbyEvents(int type)
        {
            // Each packet's extension is read by its own type number before its CustomLobbyEvent
            // type is compared. For example, opening the anniversary panel yields one of type 4
            // and the Goblings sticker one of type 5.
            return _server.Received.Count(p => p.type == Packet.Type.CUSTOM_LOBBY_EVENT
                && Extensible.GetValue<CustomLobbyEvent>(p, (int)p.type).type == type);
        }

        // The owner's children of that name that are shown, as T.
        private static T[] Shown<T>(Component owner, string name) where T : Component
        {
            // Only direct children are searched, and only active ones, in sibling order. The tests
            // rely on that order when they index, as with cells[1].
            return owner.transform.Cast<Transform>().Where(t => t.name == name && t.gameObject.activeSelf).Select(t => t.GetComponent<T>()).ToArray();
        }

        private Panel_Alert Alert()
        {
            // Exactly one alert must be shown under the lobby, so an alert left open by an earlier
            // step fails the next call.
            return Shown<Panel_Alert>(_lobby, PopupManager.ALERT_PREFAB).Single();
        }

        // What a player types in the entry popup: NGUI shows it in the input's label.
        private static void Type(Panel_4rdAnniv anniv, string text)
        {
            Child<UIInput>(anniv, "_input").value = text;
            Child<UILabel>(anniv, "_entryLabel").text = text;
        }

        private Panel_4rdAnniv OpenAnniv()
        {
            // Activating the panel makes it ask the server once, with a type-4 lobby event. The
            // tests later check that this count stays at 1.
            Panel_4rdAnniv anniv = Child<Panel_4rdAnniv>(_lobby, "_4rdAnniv");
            anniv.gameObject.SetActive(true);
            Assert.True(Until(() => LobbyEvents(4) == 1));
            return anniv;
        }

        [Fact]
        public void Anniv_ShowsTickets_EntryGoesToTheServer_WhoseCountsFillTheCells_BackClosesThePopupThenThePanel()
        {
            // Five on the server and five of item 5024 held. After entering 3, the label reads
            // Tickets: 2, that is 5 − 3.
            _server.eventTickets = 5;
            Hold(5024, 5);
            Panel_4rdAnniv anniv = OpenAnniv();
            Assert.Equal("Tickets: 5", Child<UILabel>(anniv, "_myTicketCount").text);

            Cell_4rdAnniv[] cells = Shown<Cell_4rdAnniv>(anniv, "_cells");
            // The second cell opens the entry popup with the second set's image.
            cells[1].OnClick();
            Assert.True(Child<Transform>(anniv, "_entryPopup").gameObject.activeSelf);
            Assert.Equal("4y_Event_Character_Set_2", Child<UISprite>(anniv, "_setImage").spriteName);
            Type(anniv, "3");
            anniv.OnEntry();
            Assert.False(Child<Transform>(anniv, "_entryPopup").gameObject.activeSelf);
            // The counts in the server's answer fill the chosen cell: 3 in total and 3 of the
            // player's own, while the first cell's total stays 0.
            Assert.True(Until(() => Child<UILabel>(cells[1], "_totalCount").text == "3"));
            Assert.Equal("3", Child<UILabel>(cells[1], "_myCount").text);
            Assert.Equal("Tickets: 2", Child<UILabel>(anniv, "_myTicketCount").text);
            Assert.Equal("0", Child<UILabel>(cells[0], "_totalCount").text);

            cells[0].OnClick();
            // The first Back closes only the entry popup and leaves the panel open; the second
            // Back hides the panel.
            Back();
            Assert.False(Child<Transform>(anniv, "_entryPopup").gameObject.activeSelf);
            Assert.True(anniv.isOpen);
            Back();
            Assert.False(anniv.gameObject.activeSelf);
        }

        [Fact]
        public void Anniv_Entry_RefusesZero_TextThatIsNoNumber_AndMoreThanTheTicketsHeld()
        {
            Panel_4rdAnniv anniv = OpenAnniv();
            // Nothing is held when the panel opens, so the label shows 0. The ticket check at
            // entry uses what Hold gives afterwards.
            Assert.Equal("Tickets: 0", Child<UILabel>(anniv, "_myTicketCount").text);
            Hold(5024, 2);
            Shown<Cell_4rdAnniv>(anniv, "_cells")[0].OnClick();

            // With nothing typed, the entry counts as zero. Text that is not a number gets the
            // same alert, and the input is reset to "0".
            anniv.OnEntry();
            Assert.Equal("Enter a number of tickets above zero.", Alert().text);
            Alert().OnClickTrue();
            Type(anniv, "abc");
            anniv.OnEntry();
            Assert.Equal("Enter a number of tickets above zero.", Alert().text);
            Assert.Equal("0", Child<UIInput>(anniv, "_input").value);
            Alert().OnClickTrue();
            Type(anniv, "3");
            anniv.OnEntry();
            // Three asked against two held is refused with the count actually held.
            Assert.Equal("You have only 2 tickets.", Alert().text);

            Assert.True(Child<Transform>(anniv, "_entryPopup").gameObject.activeSelf);
            // After the refusals, the popup stays open and a few frames later there is still only
            // the panel's opening event, so no entry reached the server.
            Frames(3, 0.02f);
            Assert.Equal(1, LobbyEvents(4));
        }

        [Fact]
        public void HalloweenEntrance_PlaysTheEntranceWithTickets_ShowsNoTicketWithout_CloseStopsIt_ReopenedWithoutShowsNoTicketAlone()
        {
            // The panel is built from its prefab under the lobby and then deactivated, so each
            // OnShow starts from a hidden panel.
            Panel_HalloweenEntrance panel = NGUITools.AddChild(_lobby.gameObject, Resources.Load<GameObject>("Panel_HalloweenEntrance")).GetComponent<Panel_HalloweenEntrance>();
            UISpriteController anim = Child<UISpriteController>(panel, "shopSpriteAnim");
            GameObject noTicket = Child<Transform>(panel, "noTicket").gameObject;
            panel.gameObject.SetActive(false);

            // The first OnShow comes before any Hold, with the fresh MyPlayer: only the no-ticket
            // view shows and no animation plays.
            panel.OnShow();
            Assert.True(panel.isOpen);
            Assert.True(noTicket.activeSelf);
            Assert.False(panel.hasTicket.activeSelf);
            Assert.Null(anim.playing);

            Hold(6010, 4);
            // Four tickets show their count, switch views and start HalloweenEntranceAnim.
            panel.OnShow();
            Assert.Equal("4", Child<UILabel>(panel, "ticketCount").text);
            Assert.True(panel.hasTicket.activeSelf);
            Assert.False(noTicket.activeSelf);
            Assert.Equal("HalloweenEntranceAnim", anim.playing);

            // Closing stops the animation as well as the panel.
            panel.OnClose();
            Assert.Null(anim.playing);
            Assert.False(panel.isOpen);

            // The tickets are spent: reopened, it shows the no-ticket view alone.
            Hold(6010, 0);
            panel.OnShow();
            Assert.Equal((false, true), (panel.hasTicket.activeSelf, noTicket.activeSelf));
        }

        [Fact]
        public void Goblings_GetStickerWaitsForTheServersReply_BackClosesIt()
        {
            Panel_Goblings goblings = Singleton<PopupManager>.Get().OpenFromPrefab<Panel_Goblings>(PopupManager.Type.Panel_Goblings);
            // The loading popup is open right after the click and disappears only when the
            // server's reply arrives, with one type-5 event sent.
            goblings.OnClickGetSticker();
            Assert.True(Singleton<PopupManager>.Get().Contains(PopupManager.Type.Popup_Loading));
            Assert.True(Until(() => !Singleton<PopupManager>.Get().Contains(PopupManager.Type.Popup_Loading)));
            Assert.Equal(1, LobbyEvents(5));

            Back();
            Assert.False(Singleton<PopupManager>.Get().Contains(PopupManager.Type.Panel_Goblings));
        }

        [Fact]
        public void VideoAdvResult_GiftsFlyIntoTheBox_ATapWhenReadyShowsThePostsItem_CloseOnlyAfterTheEnd()
        {
            // Post type 1 with item 1001, count 7.
            VideoAdvResult result = NGUITools.AddChild(_lobby.gameObject, Resources.Load<GameObject>("VideoAdvResult")).GetComponent<VideoAdvResult>();
            TPost post = new TPost();
            post.type = 1;
            post.itemID = 1001;
            post.itemCount = 7;
            result.Show(post);
            UISprite box = Child<UISprite>(result, "_boxSprite");
            Assert.Equal("giftbox_ani_01", box.spriteName);
            // After one 0.7f frame, the box still shows its first sprite and five gift textures
            // are shown.
            Frames(1, 0.7f);
            Assert.Equal(5, Shown<UITexture>(result, "_gifts").Length);

            // A tap this early doesn't advance the box: after two more frames, it still shows
            // giftbox_ani_01.
            result.OnClickBox();
            Frames(2, 0.5f);
            Assert.Equal("giftbox_ani_01", box.spriteName);
            Frames(20, 0.1f);
            UITexture gift = Shown<UITexture>(result, "_gifts")[3];
            // After twenty more frames, the fourth gift sits at (0, 70) fully transparent, and the
            // next tap moves the box on to giftbox_ani_04.
            Assert.Equal((0f, 70f, 0f), (gift.transform.localPosition.x, gift.transform.localPosition.y, gift.alpha));
            result.OnClickBox();
            Frames(15, 0.1f);
            Assert.Equal("giftbox_ani_04", box.spriteName);
            // The item's name comes with the count 7 inside an NGUI colour tag, and the sprite is
            // the item's own.
            Assert.Equal("Gold Box [F7941D]7[-] days", Child<UILabel>(result, "_giftName").text);
            Assert.Equal("gold_box", Child<GameSprite>(result, "_gift").resourceSprite.name);
            // Closing is ignored while the sequence is still running; after twenty more 0.1f
            // frames, the same call hides the result.
            result.OnClickClose();
            Assert.True(result.gameObject.activeSelf);

            Frames(20, 0.1f);
            result.OnClickClose();
            Assert.False(result.gameObject.activeSelf);
        }

        [Fact]
        public void RankingCellEvent_ShowsLevelNameValueAndIcon_OwnRowInYellowWithoutLine_PlainEntryHasNoIcon()
        {
            // Names the signed-in player Tester, so a row named Tester counts as the player's own.
            Hold(0, 0);
            RankingCellEvent row = Root<RankingCellEvent>(true);
            EventRanking mine = new EventRanking();
            mine.name = "Tester";
            mine.level = 3;
            mine.value = 120;
            // The own row shows the level prefix and icon, shows _me, hides _line and doesn't use
            // white for the name.
            row.Init(mine);
            Assert.Equal("Lv.3 Tester", Child<Text>(row, "_name").text);
            Assert.Equal("120 pts", Child<Text>(row, "_value").text);
            Assert.Equal("Icon_Level_3", Child<Image>(row, "_levelIcon").sprite.name);
            Assert.True(Child<Image>(row, "_me").gameObject.activeSelf);
            Assert.False(Child<Image>(row, "_line").gameObject.activeSelf);
            Assert.NotEqual(Color.white, Child<Text>(row, "_name").color);

            mine.name = "Other";
            // Another player's row gets a white name, a green value and the line.
            row.Init(mine);
            Assert.Equal(Color.white, Child<Text>(row, "_name").color);
            Assert.Equal(Color.green, Child<Text>(row, "_value").color);
            Assert.True(Child<Image>(row, "_line").gameObject.activeSelf);

            RankingInfo plain = new RankingInfo();
            plain.rank = 2;
            plain.name = "Plain";
            // A plain RankingInfo gives the name without a level, the rank as text and no level
            // icon.
            row.Init(plain);
            Assert.Equal("Plain", Child<Text>(row, "_name").text);
            Assert.Equal("2", Child<Text>(row, "_ranking").text);
            Assert.False(Child<Image>(row, "_levelIcon").gameObject.activeSelf);
        }
    }
}
