using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using ProtoBuf;
using sylefen;

/// <summary>
/// The client's link to the game server: one TCP connection carrying sylefen.Packet messages with
/// protobuf-net's length prefix, written and read by SyleFenSerializer. A background thread only reads
/// and queues; LateUpdate, on the frame loop, hands what arrived to the listeners as SOCKET_GOT_PACKET
/// and a lost link as SOCKET_DISCONNECTED.
/// </summary>
public class ClientManager
{
    /// <summary>
    /// Settings that point the client at the game server.
    /// </summary>
    private const string HOST_SETTING = "GAME_SERVER_HOST";
    private const string PORT_SETTING = "GAME_SERVER_PORT";
    private const string DEFAULT_HOST = "127.0.0.1";
    private const int DEFAULT_PORT = 7600;

    /// <summary>
    /// One connection and what its reader thread has queued. A new Connect makes a new link, so
    /// whatever an old link's thread still reports is never handed on.
    /// </summary>
    private class Link
    {
        public TcpClient client;
        public NetworkStream stream;
        public readonly ConcurrentQueue<Packet> received = new ConcurrentQueue<Packet>();
        public volatile bool lost;
    }

    private static ClientManager _singleton = new ClientManager();
    public static ClientManager Get()
    {
        return _singleton;
    }

    private readonly List<EventListener> _listeners = new List<EventListener>();
    private readonly object _writeLock = new object();
    private Link _link;
    private bool _connected;
    private bool _disconnectInClient;
    private byte[] _sessionKey;

    public bool connected
    {
        get { return _connected; }
    }

    /// <summary>
    /// True once the client has ended the connection itself, until the next Connect.
    /// </summary>
    public bool disconnectInClient
    {
        get { return _disconnectInClient; }
    }

    /// <summary>
    /// Connects to the game server named by the settings (GAME_SERVER_HOST, GAME_SERVER_PORT). A
    /// connection already open is closed first, and the session key of the old one is dropped.
    /// </summary>
    public bool Connect()
    {
        string host = Environment.GetEnvironmentVariable(HOST_SETTING);
        if (Utility.IsNullOrEmpty(host))
            host = DEFAULT_HOST;
        int port;
        if (!int.TryParse(Environment.GetEnvironmentVariable(PORT_SETTING), out port))
            port = DEFAULT_PORT;

        Close();
        _sessionKey = null;
        _disconnectInClient = false;

        Link link = new Link();
        try
        {
            link.client = new TcpClient();
            link.client.NoDelay = true;
            link.client.Connect(host, port);
            link.stream = link.client.GetStream();
        }
        catch (SocketException e)
        {
            Utility.Log("Can't connect to " + host + ":" + port + " : " + e.Message);
            link.client.Close();
            return false;
        }
        _link = link;
        _connected = true;

        Thread reader = new Thread(() => Read(link));
        reader.IsBackground = true;
        reader.Name = "ClientManager.Read";
        reader.Start();
        return true;
    }

    /// <summary>
    /// Runs on the reader thread: queues each packet until the stream ends or fails.
    /// </summary>
    private static void Read(Link link)
    {
        try
        {
            while (true)
            {
                Packet packet = (Packet)Utility.serializer.DeserializeWithLengthPrefix(link.stream, null, typeof(Packet), PrefixStyle.Base128, 0);
                if (packet == null)
                    break;
                link.received.Enqueue(packet);
            }
        }
        catch (Exception e)
        {
            if (!(e is IOException || e is ObjectDisposedException))
                Utility.Log(e);
        }
        link.lost = true;
    }

    /// <summary>
    /// Called from the scenes' LateUpdate. Packets go out in arrival order; the loss of the link
    /// comes after the last packet that arrived on it.
    /// </summary>
    public void LateUpdate()
    {
        Link link = _link;
        if (link == null)
            return;

        // Read before draining: the reader queues its last packet before it marks the link lost.
        bool lost = link.lost;
        Packet packet;
        while (_link == link && link.received.TryDequeue(out packet))
        {
            if (packet.type == Packet.Type.SESSION_KEY)
            {
                SessionKey key = Utility.GetExtensible<SessionKey>(packet);
                _sessionKey = Convert.FromBase64String(key.key);
                continue;
            }
            Dispatch(new GameEvent(GameEventType.SOCKET_GOT_PACKET, packet));
        }

        if (lost && _link == link)
        {
            Close();
            Dispatch(new GameEvent(GameEventType.SOCKET_DISCONNECTED));
        }
    }

    private void Dispatch(GameEvent e)
    {
        // A listener may add or remove listeners (a scene loading) while the event goes round.
        foreach (EventListener listener in _listeners.ToArray())
        {
            listener.handleEvent(e);
        }
    }

    private void Close()
    {
        if (_link != null)
        {
            _link.client.Close();
            _link = null;
        }
        _connected = false;
    }

    public void AddListener(EventListener l)
    {
        if (!_listeners.Contains(l))
            _listeners.Add(l);
    }

    public void RemoveListener(EventListener l)
    {
        _listeners.Remove(l);
    }

    /// <summary>
    /// The client ends the connection itself. The reader then finds the link closed, and the next
    /// LateUpdate reports SOCKET_DISCONNECTED with disconnectInClient set.
    /// </summary>
    public static void DisconnectInClient()
    {
        ClientManager manager = Get();
        manager._disconnectInClient = true;
        manager._connected = false;
        if (manager._link != null)
            manager._link.client.Close();
    }

    /// <summary>
    /// Writes the packet to the server. With log set, the packet's type is logged. Without a
    /// connection the packet is dropped.
    /// </summary>
    public static void SendPacket(Packet packet, bool log)
    {
        Link link = Get()._link;
        if (link == null || link.lost || !Get()._connected)
        {
            Utility.Log("Not connected, " + packet.type + " is not sent");
            return;
        }
        try
        {
            lock (Get()._writeLock)
            {
                Utility.serializer.SerializeWithLengthPrefix(link.stream, packet, typeof(Packet), PrefixStyle.Base128, 0);
            }
            if (log)
                Utility.Log("Sent " + packet.type);
        }
        catch (Exception e)
        {
            // The reader finds the same loss and reports it on the frame loop.
            Utility.Log(e);
        }
    }

    public static void SendPacket(Packet.Type type, IExtensible body)
    {
        Packet packet = new Packet();
        packet.type = type;
        Utility.AppendValue(packet, body);
        SendPacket(packet, true);
    }

    /// <summary>
    /// Encrypts plain with the session key that the server handed over: AES (CBC, PKCS7) under the key
    /// bytes, a fresh IV in front of the cipher text, all in base64. False, and nothing to send,
    /// before the server has sent a key.
    /// </summary>
    public bool TryEncryptWithSessionKey(Packet.Type type, string plain, out string encrypted)
    {
        encrypted = null;
        if (_sessionKey == null)
        {
            Utility.Log("No session key yet, " + type + " can't be encrypted");
            return false;
        }
        using (Aes aes = Aes.Create())
        {
            aes.Key = _sessionKey;
            aes.GenerateIV();
            byte[] cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(plain), aes.IV);
            byte[] all = new byte[aes.IV.Length + cipher.Length];
            Buffer.BlockCopy(aes.IV, 0, all, 0, aes.IV.Length);
            Buffer.BlockCopy(cipher, 0, all, aes.IV.Length, cipher.Length);
            encrypted = Convert.ToBase64String(all);
        }
        return true;
    }
}
