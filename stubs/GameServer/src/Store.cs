// Part of the game server stand-in: the store. BUYITEM credits an item that the store sells for money to the
// signed-in player, GIFTITEM to the player that it names, when the signed data (the store's purchase, JSON) names
// that item's product and carries a signature, once per order (again: status -79); else the answer refuses with a
// status and a message. The items and the cash each credits: store.txt beside the program, "ITEM PRODUCT CASH" a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using sylefen;

namespace GameServer
{
    public partial class GameServerStandIn
    {
        public const int StatusAlreadyCredited = -79;

        private static readonly Dictionary<int, string[]> _storeItems = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "store.txt"))
            .Select(line => line.Split(' ')).Where(parts => parts.Length == 3 && !parts[0].StartsWith("#"))
            .ToDictionary(parts => int.Parse(parts[0]));
        private readonly HashSet<string> _creditedOrders = new HashSet<string>();

        private void BuyItem(Connection client, BuyItem request)
        {
            BuyItemResult result = new BuyItemResult();
            result.itemID = request.dataID;
            result.message = Credit(client.account, "Sign in first.", request.dataID, request.signedData, request.signature, out int status);
            result.status = status;
            if (status == 0)
            {
                result.player = Player(client.account);
            }
            Send(client, Packet.Type.BUYITEM_RESULT, result);
        }

        private void GiftItem(Connection client, GiftItem request)
        {
            GiftItemResult result = new GiftItemResult();
            result.itemID = request.dataID;
            Account target = client.account == null ? null : _accounts.FindPlayer(request.targetID);
            result.message = Credit(target, "No such player.", request.dataID, request.signedData, request.signature, out int status);
            result.status = status;
            Send(client, Packet.Type.GIFTITEMRESULT, result);
        }

        /// <summary>
        /// Credits the item's cash to the account; the message of a refusal (noAccount without an account), else an
        /// empty one.
        /// </summary>
        private string Credit(Account account, string noAccount, int itemId, string signedData, string signature, out int status)
        {
            status = 1;
            if (account == null)
                return noAccount;
            status = 2;
            if (!_storeItems.TryGetValue(itemId, out string[] item))
                return "The store doesn't sell this item.";
            status = 3;
            string product = null, order = null;
            try
            {
                JsonElement purchase = JsonDocument.Parse(signedData).RootElement;
                product = purchase.GetProperty("productId").GetString();
                order = purchase.GetProperty("orderId").GetString();
            }
            catch (Exception e) when (e is JsonException || e is KeyNotFoundException || e is InvalidOperationException)
            {
            }
            if (string.IsNullOrEmpty(signature) || product != item[1] || order == null)
                return "The store's receipt was refused.";
            lock (_creditedOrders)
            {
                status = StatusAlreadyCredited;
                if (!_creditedOrders.Add(order))
                    return "This purchase was already credited.";
                account.cash += int.Parse(item[2]);
            }
            status = 0;
            return string.Empty;
        }
    }
}
