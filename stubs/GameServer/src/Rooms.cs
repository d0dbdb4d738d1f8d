// Stand-in for the game server's rooms: the rooms it holds, JoinRoom answered with the room of that
// id (made, waiting, when it holds none) holding the player who joins, and the calls by which a test or the
// example puts the clients in a room, changes its state and ends its game.
using System.Collections.Generic;
using ProtoBuf;
using sylefen;

namespace GameServer
{
    public partial class GameServerStandIn
    {
        // TRoom.state values, as the client reads them.
        public const int RoomWaiting = 0;
        public const int RoomPlaying = 2;

        private readonly Dictionary<long, TRoom> _rooms = new Dictionary<long, TRoom>();
        private long _lastRoomID = 1000;

        /// <summary>
        /// The room of that id; one is made, waiting, in that mode (any mode below 0 is mode 0) when
        /// the server holds none, with a new id when the id names no room (0 or below).
        /// </summary>
        public TRoom Room(long id, int mode)
        {
            lock (_rooms)
            {
                TRoom room;
                if (!_rooms.TryGetValue(id, out room))
                {
                    room = new TRoom();
                    room.id = id > 0 ? id : ++_lastRoomID;
                    room.mode = mode < 0 ? 0 : mode;
                    room.state = RoomWaiting;
                    _rooms[room.id] = room;
                }
                return room;
            }
        }

        /// <summary>
        /// The room holds the signed-in player who joins it.
        /// </summary>
        private void JoinRoom(Connection client, JoinRoom request)
        {
            WelcomeRoom welcome = new WelcomeRoom();
            welcome.room = Room(request.roomID, request.mode);
            lock (_rooms)
            {
                if (client.account != null && !welcome.room.players.Exists(p => p.id == client.account.playerId))
                    welcome.room.players.Add(Player(client.account));
                welcome.room.players.ForEach(InGame);
            }
            Send(client, Packet.Type.WELCOME_ROOM, welcome);
        }

        /// <summary>
        /// A player in a game carries its game and its result, zero at the start.
        /// </summary>
        private static void InGame(TPlayer player)
        {
            if (player.game == null)
                player.game = new TPlayerGame();
            if (player.gameResult == null)
                player.gameResult = new TPlayerGameResult();
        }

        /// <summary>
        /// Holds the room and puts the connected clients in it (WelcomeRoom); its players are in the game.
        /// </summary>
        public void PushRoom(TRoom room)
        {
            lock (_rooms)
            {
                _rooms[room.id] = room;
                room.players.ForEach(InGame);
            }
            WelcomeRoom welcome = new WelcomeRoom();
            welcome.room = room;
            PushMessage(Packet.Type.WELCOME_ROOM, welcome);
        }

        /// <summary>
        /// Sets the room's state and tells the clients (RoomStateChanged with the room).
        /// </summary>
        public void SetRoomState(long id, int state)
        {
            RoomStateChanged changed = new RoomStateChanged();
            changed.room = Room(id, 0);
            changed.room.state = state;
            PushMessage(Packet.Type.ROOM_STATE_CHANGED, changed);
        }

        /// <summary>
        /// The room's game ends: the room waits again.
        /// </summary>
        public void EndGame(long id)
        {
            SetRoomState(id, RoomWaiting);
        }
    }
}
