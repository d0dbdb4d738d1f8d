using System;
using GameServer;
using sylefen;
using UnityEngine;
using Xunit;

namespace Tests.Client
{
    // A test of the client against the game server stand-in: the server started and the client connected, signed in as
    // player 7, in no room and following none.
    public abstract class GameServerTest : EngineTest, IDisposable
    {
        protected readonly GameServerStandIn _server = new GameServerStandIn(0, new Accounts());

        protected GameServerTest()
        {
            GameManager.Get().myPlayer = new MyPlayer();
            GameManager.Get().myPlayer.tplayer = new TPlayer { id = 7 };
            GameManager.Get().room = null;
            GameManager.Get().savedFollowRoom = null;
            Connect(_server);
        }

        public void Dispose()
        {
            Disconnect(_server);
        }
    }
}
