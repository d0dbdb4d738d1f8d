// Part of the game server stand-in: the lobby's events (CustomLobbyEvent), each sender being a connection.
// Type 4, the anniversary event: params [set, count] enter that many of the sender's tickets for one of the eight
// sets (1 to 8), and every type 4 is answered with [the sender's tickets left, the eight sets' totals, the sender's
// own entries per set]; each sender starts with eventTickets. Type 5, the Goblings sticker: answered with type 5.
using System.Collections.Generic;
using System.Linq;
using sylefen;

namespace GameServer
{
    public partial class GameServerStandIn
    {
        private const int AnnivSets = 8;

        /// <summary>
        /// The anniversary event's tickets that each sender holds before entering any.
        /// </summary>
        public int eventTickets;

        private readonly int[] _annivTotals = new int[AnnivSets];
        private readonly Dictionary<Connection, int[]> _annivOwn = new Dictionary<Connection, int[]>();

        private void LobbyEvent(Connection client, CustomLobbyEvent request)
        {
            CustomLobbyEvent reply = new CustomLobbyEvent();
            reply.type = request.type;
            if (request.type == 4)
            {
                lock (_annivTotals)
                {
                    int[] own;
                    if (!_annivOwn.TryGetValue(client, out own))
                        _annivOwn[client] = own = new int[AnnivSets];
                    int left = eventTickets - own.Sum();
                    if (request.@params.Count == 2)
                    {
                        int set = request.@params[0];
                        int count = request.@params[1];
                        if (set >= 1 && set <= AnnivSets && count > 0 && count <= left)
                        {
                            _annivTotals[set - 1] += count;
                            own[set - 1] += count;
                            left -= count;
                        }
                    }
                    reply.@params.Add(left);
                    reply.@params.AddRange(_annivTotals);
                    reply.@params.AddRange(own);
                }
            }
            else if (request.type != 5)
            {
                return;
            }
            Send(client, Packet.Type.CUSTOM_LOBBY_EVENT, reply);
        }
    }
}
