/*
 * Tests the in-game store end to end. Popup_TwobtnPurchasable starts a purchase through
 * UnityIAPManager, and PurchaseApproval decides what the billing side answers. An approved receipt
 * goes to GameServerStandIn as BUYITEM, and the current Scene_Base handles the BUYITEMRESULT or
 * GIFTITEMRESULT pushed back. Each test gets a fresh server holding the account buyer, a new
 * MyPlayer and cleared approvals, which Dispose clears again. One test replays a later game start
 * in a separate AssemblyLoadContext, so that a receipt the server refused comes back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using GameServer;
using ProtoBuf;
using sylefen;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Tests.Client
{
    // The store as the player uses it: Popup_TwobtnPurchasable, UnityIAPManager and Scene_Base, against the billing
    // stand-in (every purchase declined unless the test approves it) and the game server stand-in.
    public class StoreTests : EngineTest, IDisposable
    {
        private readonly GameServerStandIn _server;

        public StoreTests()
        {
            PurchaseApproval.Reset();
            // A new MyPlayer keeps a tplayer applied by an earlier test from satisfying this
            // test's waits.
            GameManager.Get().myPlayer = new MyPlayer();
            Accounts accounts = new Accounts();
            accounts.Add("buyer", "pw", "Buyer", string.Empty);
            _server = new GameServerStandIn(0, accounts);
            Connect(_server);
        }

        public void Dispose()
        {
            Disconnect(_server);
            PurchaseApproval.Reset();
        }

        // The store of this test run, started once by the game's first use of UnityIAPManager: Initialize starts it
        // again where an engine reset came before the store's answer.
        private static void StartStore()
        {
            UnityIAPManager.Get().Initialize();
            Frames(1);
        }

        // The game's next start on this device: a new process, with the client, the engine and the stand-ins loaded
        // afresh and only the device's files kept. This test assembly is loaded again in a context of its own, and
        // NextStart runs there.
        private sealed class NextStartContext : AssemblyLoadContext
        {
            protected override Assembly Load(AssemblyName name)
            {
                // Any assembly found next to the tests is loaded from its file, so this context
                // holds its own copies; on a null return the default context resolves the name.
                string path = Path.Combine(AppContext.BaseDirectory, name.Name + ".dll");
                return File.Exists(path) ? LoadFromAssemblyPath(path) : null;
            }
        }

        // In the next start: the buyer signs in and opens the shop, which starts the store; frames run until a
        // purchase's player arrives (or 5 seconds pass).
        public static void NextStart()
        {
            ClientManager.Get().Connect();
            ClientManager.SendPacket(Packet.Type.LOGIN, new Login { userID = "buyer", password = "pw" });
            SceneManager.LoadScene("Scene_Shop");
            // Until's result is not checked here; the caller's assertions show whether the
            // purchase was handed back.
            Until(() => GameManager.Get().myPlayer.tplayer != null);
            ClientManager.DisconnectInClient();
        }

        private void SignIn()
        {
            Login login = new Login();
            login.userID = "buyer";
            login.password = "pw";
            // LOGIN packets are counted before sending, so a second sign-in in the same test waits
            // for its own packet rather than an earlier one.
            int count = _server.Received.Count(p => p.type == Packet.Type.LOGIN);
            ClientManager.SendPacket(Packet.Type.LOGIN, login);
            Assert.True(Until(() => _server.Received.Count(p => p.type == Packet.Type.LOGIN) > count));
        }

        private List<BuyItem> Bought()
        {
            // Decodes each BUYITEM extension in the order the server received them.
            return _server.Received.Where(p => p.type == Packet.Type.BUYITEM).Select(p => Extensible.GetValue<BuyItem>(p, (int)p.type)).ToList();
        }

        private static Popup_TwobtnPurchasable Show(int itemId)
        {
            return Popup_TwobtnPurchasable.Show("Buy?", itemId);
        }

        [Fact]
        public void StoreStart_FailsWithoutProducts_ThenRestoresTheReceiptThatAnEarlierSessionLeftUnconfirmed()
        {
            SceneManager.LoadScene("Scene_Shop");
            Frames(1);
            StartStore();
            Dictionary<int, ResourceItem> items = ResourceManager.Get().items;
            ResourceItem[] all = items.Values.ToArray();
            // Items are removed only while the new UnityIAPManager starts and runs a frame, so
            // that instance fails for lack of products; they are put back before any purchase.
            items.Clear();
            UnityIAPManager withoutProducts = new UnityIAPManager();
            Frames(1);
            foreach (ResourceItem item in all)
                items[item.id] = item;
            // The failed instance has shown one popup for its failed start, and on this purchase
            // it shows a second saying the store isn't ready.
            withoutProducts.OnProductPurchase("gas_100");
            Assert.Equal(new[] { "The store can't be opened now. Try again later.", "The store isn't ready yet. Try again in a moment." },
                Open<Popup_OneBtn>().Select(p => p.message));

            // Paid, but the server refuses the purchase of a session that isn't signed in: the store keeps it.
            PurchaseApproval.Approve("gas_100", "sig");
            Popup_TwobtnPurchasable popup = Show(3201);
            popup.OnClickLeftButton();
            // The popup closes once the server's answer arrives, and that answer is the last open
            // popup.
            Assert.True(Until(() => !popup.isOpen));
            Assert.Equal("Sign in first.", Open<Popup_OneBtn>().Last().message);

            // The next start hands it back, the shop sends it, and the server's credit is confirmed: it can be bought again.
            new NextStartContext().LoadFromAssemblyPath(typeof(StoreTests).Assembly.Location)
                .GetType(typeof(StoreTests).FullName).GetMethod(nameof(NextStart)).Invoke(null, null);
            // The buyer is credited 100 only now. The second BUYITEM for 3201 carries "sig", the
            // signature of the receipt approved before the restart.
            Assert.Equal(100, _server.Accounts.Find("buyer").cash);
            Assert.Equal(new[] { 3201, 3201 }, Bought().Select(b => b.dataID));
            Assert.Equal("sig", Bought()[1].signature);
            PurchaseApproval.Approve("gas_100", "sig-2");
            Show(3201).OnClickLeftButton();
            // A third BUYITEM with the new approval shows that the restored receipt no longer
            // blocks gas_100.
            Assert.True(Until(() => Bought().Count == 3));
        }

        [Fact]
        public void Popup_ShowsItsTexts_OnlyClosesForCancelAndItemsWithoutAProduct_ADeclinedPurchaseClosesIt()
        {
            SceneManager.LoadScene("Scene_Shop");
            Frames(1);
            StartStore();
            Popup_TwobtnPurchasable popup = Popup_TwobtnPurchasable.Show("[ff0000]Gold[-] box?", 1001);
            Func<string, string> text = name => Child<Text>(popup, name).text;
            // Bracketed colour codes in the message become rich-text color tags, and the title and
            // buttons default to Notice, OK and Cancel.
            Assert.Equal(new[] { "<color=#ff0000>Gold</color> box?", "Notice", "OK", "Cancel" },
                new[] { text("_message"), text("_title"), text("_leftButtonText"), text("_rightButtonText") });
            // Item 1001 has no store product, so the left button just closes the popup.
            popup.OnClickLeftButton();
            Assert.False(popup.isOpen);

            popup = Popup_TwobtnPurchasable.Show("Nothing?", 0, "Shop", "Buy", "Later");
            Assert.Equal(new[] { "Shop", "Buy", "Later" }, new[] { text("_title"), text("_leftButtonText"), text("_rightButtonText") });
            popup.OnClickLeftButton();
            Assert.False(popup.isOpen);
            popup = Show(3201);
            // Cancel on a product item closes the popup without a purchase.
            popup.OnClickRightButton();
            Assert.False(popup.isOpen);

            popup = Show(3201);
            // Nothing is approved, so the billing side declines and the popup closes at once,
            // leaving no popup open a frame later.
            popup.OnClickLeftButton();
            Assert.False(popup.isOpen);
            Frames(1);
            Assert.Empty(Open<PopupBase>());
            // Waiting for the LOGIN to arrive gives any BUYITEM from the declined click time to
            // reach the server.
            SignIn();
            Assert.Empty(Bought());
        }

        [Fact]
        public void ApprovedPurchase_IsCreditedAndConfirmed_ARefusedReceiptStaysUnconfirmed()
        {
            SceneManager.LoadScene("Scene_Shop");
            Frames(1);
            StartStore();
            SignIn();
            PurchaseApproval.Approve("gas_100", "sig-1");
            Popup_TwobtnPurchasable popup = Show(3201);
            popup.OnClickLeftButton();
            // A loading popup covers the wait for the server's answer and is gone once the
            // purchase popup closes.
            Assert.Single(Open<Popup_Loading>());
            Assert.True(Until(() => !popup.isOpen));
            Assert.Empty(Open<Popup_Loading>());
            Assert.Equal("The purchase is complete.", Open<Popup_OneBtn>().Single().message);
            Assert.Equal(100, GameManager.Get().myPlayer.tplayer.@private.cashMoney);
            // The credited cash shows both in tplayer and in the top bar's _cash label.
            Assert.Equal("100", Child<UILabel>(Panel_TopBar.Get(), "_cash").text);
            BuyItem sent = Bought().Single();
            // signedData is the receipt's JSON, and its productId must match the approved product.
            Assert.Equal(new object[] { 3201, "sig-1", "gas_100" }, new object[] { sent.dataID, sent.signature, ProductOf(sent.signedData) });
            Open<Popup_OneBtn>()[0].OnClickButton();

            // The same product again (the first was confirmed), with a receipt that carries no signature.
            PurchaseApproval.Approve("gas_100");
            popup = Show(3201);
            popup.OnClickLeftButton();
            Assert.True(Until(() => !popup.isOpen));
            // Without a signature the receipt is refused, and the player's cash stays at 100.
            Assert.Equal("The store's receipt was refused.", Open<Popup_OneBtn>().Single().message);
            Assert.Equal(100, GameManager.Get().myPlayer.tplayer.@private.cashMoney);

            // Unconfirmed, it can't be bought again.
            PurchaseApproval.Approve("gas_100", "sig-2");
            popup = Show(3201);
            popup.OnClickLeftButton();
            // isOpen is false right after the click, with no wait: the unconfirmed receipt blocks
            // the purchase before any BUYITEM is sent, so the count stays at 2.
            Assert.False(popup.isOpen);
            SignIn();
            Assert.Equal(2, Bought().Count);
        }

        private static string ProductOf(string json)
        {
            // Throws if the JSON has no productId property.
            return System.Text.Json.JsonDocument.Parse(json).RootElement.GetProperty("productId").GetString();
        }

        [Fact]
        public void SceneBaseResults_GasPurchasesAndGifts_ByStatus_AndTheLoadingAlertHidesOnFailureAndCancel()
        {
            SceneManager.LoadScene("Scene_Lobby");
            Frames(1);
            StartStore();
            Scene_Base scene = GameManager.Get().currentScene;
            foreach (GameEventType failure in new[] { GameEventType.PURCHASE_FAILED, GameEventType.PURCHASE_CANCELLED })
            {
                // Both PURCHASE_FAILED and PURCHASE_CANCELLED must hide the loading alert shown
                // just before.
                scene.showLoadingAlert();
                GameManager.Get().dispatchEvent(new GameEvent(failure));
                Assert.False(scene.isLoading());
            }

            // Remove Ads bought: the player now holds it, and the banner is hidden.
            TPlayer player = new TPlayer { id = 7, @private = new TPlayerPrivate { items = { new TItem { itemID = 3204, count = 1 } } } };
            AndroidManager.bannerAdHidden = false;
            // Push waits until the scene applies the player, and only then is the banner checked.
            Push(Packet.Type.BUYITEMRESULT, new BuyItemResult { itemID = 3204, player = player }, () => GameManager.Get().myPlayer.tplayer != null);
            Assert.True(AndroidManager.bannerAdHidden);
            Popup_Loading.Show();
            // Status -79 with item 3201 closes the loading popup.
            Push(Packet.Type.BUYITEMRESULT, new BuyItemResult { itemID = 3201, status = -79, player = new TPlayer() }, () => Open<Popup_Loading>().Count == 0);
            // A handled condition of true means no wait: this result is only sent. The final list
            // of alerts, which has no "Not gas.", shows it raised no alert.
            Push(Packet.Type.BUYITEMRESULT, new BuyItemResult { itemID = 1001, status = 5, message = "Not gas." }, () => true);
            Push(Packet.Type.BUYITEMRESULT, new BuyItemResult { itemID = 3202, status = 5, message = "Refused." }, () => Open<Panel_Alert>().Count == 1);
            // The player from the 3204 result is still current, so the empty TPlayer in the -79
            // result was not applied.
            Assert.Equal(7, GameManager.Get().myPlayer.tplayer.id);

            GameManager.Get().gasEventValues[3201] = 1;
            // A gift result for 3201 clears the gas event values set just before.
            Push(Packet.Type.GIFTITEMRESULT, new GiftItemResult { itemID = 3201 }, () => GameManager.Get().gasEventValues.Count == 0);
            Push(Packet.Type.GIFTITEMRESULT, new GiftItemResult { status = -79, message = "Credited." }, () => Open<Panel_Alert>().Count == 2);
            Push(Packet.Type.GIFTITEMRESULT, new GiftItemResult { status = 1, message = "No such player." }, () => Open<Panel_Alert>().Count == 3);
            Assert.Equal(new[] { "Refused.", "Credited.", "No such player." }, Open<Panel_Alert>().Select(a => a.text));
        }

        [Fact]
        public void OneStoreBuild_APurchaseForAFriend_IsSentAsAGiftAndCreditedToThem()
        {
            Account friend = _server.Accounts.Add("friend", "pw", "Friend", string.Empty);
            SignIn();
            SceneManager.LoadScene("Scene_Lobby");
            Frames(1);
            // Constants.ONESTORE is static, so the finally block restores it and empties the
            // shared purchase stack whatever the outcome.
            Constants.ONESTORE = true;
            try
            {
                GameManager.OnestoreCashItem gift = new GameManager.OnestoreCashItem();
                gift.onstoreItemID = "gas_100";
                gift.targetPlayerId = friend.playerId;
                // The stack entry ties the product to the friend's playerId, and the completed
                // purchase below empties the stack.
                GameManager.Get().onestoreCashPurchaseStack.Add(gift);
                // The ONE store's purchase, as its SDK reports it: the test's own call.
                GameManager.Get().dispatchEvent(new GameEvent(GameEventType.PURCHASE_COMPLETED, "{\"productId\":\"gas_100\",\"orderId\":\"one-1\"}", "signed"));
                Assert.True(Until(() => GameManager.Get().onestoreCashPurchaseStack.Count == 0));
                GiftItem sent = _server.Received.Where(p => p.type == Packet.Type.GIFTITEM).Select(p => Extensible.GetValue<GiftItem>(p, (int)p.type)).Single();
                // The purchase goes out as GIFTITEM, not BUYITEM, with item 3201 and the friend as
                // target, and the friend gets the 100.
                Assert.Equal(new object[] { 3201, friend.playerId }, new object[] { sent.dataID, sent.targetID });
                Assert.Equal(100, friend.cash);
            }
            finally
            {
                Constants.ONESTORE = false;
                GameManager.Get().onestoreCashPurchaseStack.Clear();
            }
        }

        private void Push<T>(Packet.Type type, T message, Func<bool> handled) where T : IExtensible
        {
            _server.PushMessage(type, message);
            // Asserting inside the helper fails the test at the packet whose effect never
            // appeared.
            Assert.True(Until(handled));
        }
    }
}
