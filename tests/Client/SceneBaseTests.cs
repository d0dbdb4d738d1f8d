/*
 * Runs Scene_Base in the engine against a GameServerStandIn on a local port, with one server and
 * one client connection per test. The field initializer starts the server before the constructor
 * connects. Dispose resets the engine, drops the client, waits for the server to see it gone and
 * then stops the server, in that order. Tests push packets from the server and step frames by
 * hand, then check what the scene did.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using GameServer;
using ProtoBuf;
using sylefen;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Tests.Client
{
    // Scene_Base as the engine runs it, talking to the game server stand-in on 127.0.0.1 through ClientManager.
    public class SceneBaseTests : EngineTest, IDisposable
    {
        private GameServerStandIn _server = StartServer();

        public SceneBaseTests()
        {
            Connect();
        }

        private void Connect()
        {
            // Connect returning true is not enough: the wait for ClientCount to reach 1 makes sure
            // the server side has accepted the client before a test pushes to it.
            Assert.True(ClientManager.Get().Connect());
            Assert.True(Until(() => _server.ClientCount == 1));
            // The stand-in's accept loop goes back to listening after it took the client.
            Thread.Sleep(50);
        }

        public void Dispose()
        {
            Engine.Reset();
            ClientManager.DisconnectInClient();
            // The result is not asserted, so a server that never sees the disconnect does not fail
            // the test here.
            Until(() => _server.ClientCount == 0);
            StopServer();
            ClientManager.Get().LateUpdate();
        }

        // The server drops the link. Its reader is given the time to get back to waiting for the next packet.
        private void StopServer()
        {
            Thread.Sleep(100);
            _server.Stop();
        }

        private static GameServerStandIn StartServer()
        {
            GameServerStandIn server = new GameServerStandIn(0, new Accounts());
            server.Start();
            // Port is read after Start, so it holds the port this server uses even though 0 was
            // asked for, and the variable is set before any Connect.
            Environment.SetEnvironmentVariable("GAME_SERVER_PORT", server.Port.ToString());
            return server;
        }

        private static void Load(string scene)
        {
            SceneManager.LoadScene(scene);
            Frames(1);
        }

        private static void RunFor(int milliseconds)
        {
            // Only whole 20 ms steps run, each pairing 20 ms of real time with one 0.02 s frame:
            // 500 gives 25 frames, and a remainder under 20 is dropped.
            for (int i = 0; i < milliseconds / 20; i++)
            {
                Thread.Sleep(20);
                Frames(1, 0.02f);
            }
        }

        private static PlayerUpdated PlayerUpdated(long playerID)
        {
            PlayerUpdated updated = new PlayerUpdated();
            updated.player = new TPlayer();
            updated.player.id = playerID;
            return updated;
        }

        private static long? PlayerID()
        {
            TPlayer player = GameManager.Get().myPlayer.tplayer;
            return player == null ? (long?)null : player.id;
        }

        private static List<Popup_OneBtn> OpenOneBtnPopups()
        {
            List<Popup_OneBtn> popups = new List<Popup_OneBtn>();
            // Only direct children of the current scene are searched, and a popup counts only
            // while isOpen.
            foreach (Transform child in GameManager.Get().currentScene.transform)
            {
                Popup_OneBtn popup = child.GetComponent<Popup_OneBtn>();
                if (popup != null && popup.isOpen)
                    popups.Add(popup);
            }
            return popups;
        }

        [Fact]
        public void PushedPacket_ReachesTheSceneOnTheFrameLoop()
        {
            Load("Scene_Lobby");
            _server.PushMessage(Packet.Type.PLAYERUPDATED, PlayerUpdated(101));
            // 300 ms pass with no frame: the packet has had time to arrive, yet the player stays
            // unchanged until Frames runs.
            Thread.Sleep(300);
            Assert.NotEqual(101, PlayerID());

            Frames(1);
            Assert.Equal(101, PlayerID());
        }

        [Fact]
        public void LostConnection_ShowsThePopupOnce_AndTheNextSceneReplaysWhatArrivedMeanwhile()
        {
            Load("Scene_Lobby");
            StopServer();
            Assert.True(Until(() => OpenOneBtnPopups().Count > 0));
            Frames(3);
            List<Popup_OneBtn> popups = OpenOneBtnPopups();
            Assert.Single(popups);
            Assert.Equal("The connection to the server was lost.", popups[0].message);

            // The lobby still shows the popup: what arrives now is held for the next scene.
            _server = StartServer();
            Connect();
            _server.PushMessage(Packet.Type.PLAYERUPDATED, PlayerUpdated(202));
            // 25 frames of 0.02 s run while the popup stays open, and the held update is still not
            // applied.
            RunFor(500);
            Assert.NotEqual(202, PlayerID());

            popups[0].OnClickButton();
            Frames(1);
            Assert.Equal("Scene_Login", Application.loadedLevelName);
            Assert.Equal(202, PlayerID());

            // In the login scene a lost connection shows no popup.
            StopServer();
            Assert.True(Until(() => !ClientManager.Get().connected));
            Frames(2);
            Assert.Empty(OpenOneBtnPopups());
        }

        [Fact]
        public void Awake_SendsSceneChangeWithTheSceneCode_AndNothingForTheNotice()
        {
            Load("Scene_Notice");
            Load("Scene_Lobby");
            Assert.True(Until(() => _server.Received.Any(p => p.type == Packet.Type.SCENE_CHANGE)));
            // Five more frames after the first SCENE_CHANGE give a second one, from either scene,
            // time to show up. Exactly one, with code 8, is expected, so the notice scene sent
            // none.
            Frames(5);

            List<int> scenes = _server.Received.Where(p => p.type == Packet.Type.SCENE_CHANGE)
                .Select(p => Extensible.GetValue<SceneChange>(p, (int)p.type).scene).ToList();
            Assert.Equal(new[] { 8 }, scenes);
        }
    
        [Fact]
        public void SessionKey_EncryptionWaitsForTheServersKey_ThenItsHolderDecrypts()
        {
            Load("Scene_Lobby");
            string encrypted = null;
            // No SESSION_KEY has been received yet, so the try reports false.
            Assert.False(ClientManager.Get().TryEncryptWithSessionKey(Packet.Type.CS_LINE_ACCOUNT, "U1", out encrypted));

            // 32 bytes make an AES-256 key, which travels Base64-encoded in SessionKey.key.
            byte[] key = new byte[32];
            key[0] = 7;
            SessionKey sessionKey = new SessionKey();
            sessionKey.key = Convert.ToBase64String(key);
            _server.PushMessage(Packet.Type.SESSION_KEY, sessionKey);

            Assert.True(Until(() => ClientManager.Get().TryEncryptWithSessionKey(Packet.Type.CS_LINE_ACCOUNT, "U1", out encrypted)));
            // The result is Base64 of a 16-byte IV followed by the CBC ciphertext. "U1" is 2
            // bytes, padded to one 16-byte block, so all holds 32 bytes.
            byte[] all = Convert.FromBase64String(encrypted);
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                byte[] plain = aes.DecryptCbc(all.Skip(16).ToArray(), all.Take(16).ToArray());
                Assert.Equal("U1", Encoding.UTF8.GetString(plain));
            }
        }
    }
}
