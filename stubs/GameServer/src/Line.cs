// Part of the game server stand-in: the LINE requests. Their LINE ids come encrypted with the session key of the
// connection's login (AES-CBC, the IV in front, base64). CS_LINE_ACCOUNT moves the logged-in guest's account to a LINE
// id and is answered with its LineAccount in a LINE_STAMP_RESULT; REQ_INVITE_LINE_FRIEND keeps whom an account invited,
// and CS_RESPONSE_LINE_INVITED which of those invitations were taken up.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using sylefen;

namespace GameServer
{
    public partial class GameServerStandIn
    {
        /// <summary>
        /// The invitations sent, each as the inviter's account id (a LINE account's is its LINE id) and the invited
        /// LINE id.
        /// </summary>
        public readonly List<KeyValuePair<string, string>> lineInvites = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// The invitations taken up, as in lineInvites.
        /// </summary>
        public readonly List<KeyValuePair<string, string>> lineInvitesTaken = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// DELETE_GUEST_AND_CONNECT_LINE answers with the name of the account that the LINE id already has (empty when
        /// none); CHANGE_GUEST_TO_LINE_WITH_NAME gives the guest's account the LINE id, which an earlier account of it
        /// loses, and the new name, unless the name is taken.
        /// </summary>
        private void LineAccount(Connection client, LineAccount request)
        {
            LineAccount result = new LineAccount();
            result.type = request.type;
            string lineId = Decrypt(client, request.id);
            Account linked = lineId == null ? null : _accounts.Find(lineId);
            if (lineId == null || client.account == null)
            {
                result.message = "Log in first.";
            }
            else if (request.type == (int)sylefen.LineAccount.Type.DELETE_GUEST_AND_CONNECT_LINE)
            {
                result.isSuccess = true;
                result.userName = linked == null ? string.Empty : linked.name;
            }
            else if (_accounts.IsNameTaken(request.newName))
            {
                result.message = "The name is already taken.";
            }
            else
            {
                if (linked != null)
                {
                    linked.id = null;
                }
                client.account.id = lineId;
                client.account.name = request.newName;
                result.isSuccess = true;
                result.player = Player(client.account);
            }
            Send(client, Packet.Type.LINE_STAMP_RESULT, result);
        }

        private void InviteLineFriend(Connection client, InviteLineFriend request)
        {
            foreach (string target in request.targetLineIds)
            {
                string lineId = Decrypt(client, target);
                if (lineId != null && client.account != null)
                {
                    lock (lineInvites)
                    {
                        lineInvites.Add(new KeyValuePair<string, string>(client.account.id, lineId));
                    }
                }
            }
        }

        /// <summary>
        /// Taken up only when the inviter did invite that LINE id.
        /// </summary>
        private void ResponseLineInvite(Connection client, ResponseLineInvite request)
        {
            KeyValuePair<string, string> invite = new KeyValuePair<string, string>(Decrypt(client, request.playerLineId), Decrypt(client, request.myLineId));
            lock (lineInvites)
            {
                if (lineInvites.Contains(invite))
                {
                    lineInvitesTaken.Add(invite);
                }
            }
        }

        /// <summary>
        /// Null when the text isn't one that the connection's session key encrypted.
        /// </summary>
        private static string Decrypt(Connection client, string encrypted)
        {
            try
            {
                byte[] all = Convert.FromBase64String(encrypted);
                using (Aes aes = Aes.Create())
                {
                    aes.Key = client.sessionKey;
                    return Encoding.UTF8.GetString(aes.DecryptCbc(all.AsSpan(16), all.AsSpan(0, 16)));
                }
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException || e is ArgumentException)
            {
                return null;
            }
        }
    }
}
