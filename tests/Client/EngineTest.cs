using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using GameServer;
using ProtoBuf;
using sylefen;
using UnityEngine;
using Xunit;

namespace Tests.Client
{
    // The engine stand-in is one static world: tests that drive it run one at a time, each from a fresh scene.
    [CollectionDefinition("Engine")]
    public class EngineCollection
    {
    }

    [Collection("Engine")]
    public abstract class EngineTest
    {
        protected EngineTest()
        {
            Engine.Reset();
        }

        // A scene object carrying T, its serialized references wired; ui gives it a RectTransform.
        protected static T Root<T>(bool ui = false) where T : Component
        {
            return new GameObject(typeof(T).Name, ui ? new[] { typeof(RectTransform) } : Type.EmptyTypes).AddComponent<T>();
        }

        protected static void Frames(int count, float deltaTime = 0.5f)
        {
            for (int i = 0; i < count; i++)
                Engine.Frame(deltaTime);
        }

        // Runs frames, giving the socket time between them, until the condition holds (or 5 seconds pass).
        protected static bool Until(Func<bool> condition)
        {
            for (int i = 0; i < 250 && !condition(); i++)
            {
                Thread.Sleep(20);
                Frames(1, 0.02f);
            }
            return condition();
        }

        // The device's back key, pressed for a frame.
        protected static void Back()
        {
            Input.SetKey(KeyCode.Escape, true);
            Frames(1);
            Input.SetKey(KeyCode.Escape, false);
        }

        // Starts the game server stand-in and connects the client to it.
        protected static void Connect(GameServerStandIn server)
        {
            server.Start();
            Environment.SetEnvironmentVariable("GAME_SERVER_PORT", server.Port.ToString());
            Assert.True(ClientManager.Get().Connect());
            Assert.True(Until(() => server.ClientCount == 1));
        }

        // Resets the engine first, so no scene hears of the end of the link, then ends it and stops the server.
        protected static void Disconnect(GameServerStandIn server)
        {
            Engine.Reset();
            ClientManager.DisconnectInClient();
            server.Stop();
            Thread.Sleep(50);
            ClientManager.Get().LateUpdate();
        }

        // The scene's open panels and popups of that type.
        protected static List<T> Open<T>() where T : Component
        {
            return GameManager.Get().currentScene.transform.Cast<Transform>()
                .Select(t => t.GetComponent<T>()).Where(c => c != null && c.gameObject.activeSelf).ToList();
        }

        // The messages of that type that the server has received, in order.
        protected static List<T> Got<T>(GameServerStandIn server, Packet.Type type) where T : class, IExtensible
        {
            return server.Received.Where(p => p.type == type).Select(p => Extensible.GetValue<T>(p, (int)p.type)).ToList();
        }

        // The child that wiring made for the owner's field of that name.
        protected static T Child<T>(Component owner, string name) where T : Component
        {
            foreach (Transform child in owner.transform)
                if (child.name == name)
                    return child.GetComponent<T>();
            return null;
        }
    }
}
