// Stand-in for the game server: a TCP server on 127.0.0.1 that reads the client's Packets with
// protobuf-net's RuntimeTypeModel, logs them, answers the login requests from what they carry
// and lets a test or the example push packets to the connected clients.
//
// Framing, both ways: each Packet is written with protobuf-net's length prefix,
// SerializeWithLengthPrefix(stream, packet, typeof(Packet), PrefixStyle.Base128, 0): a varint
// byte count (no field header, as fieldNumber is 0) followed by the Packet's bytes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;
using ProtoBuf;
using ProtoBuf.Meta;
using sylefen;

namespace GameServer
{
    public partial class GameServerStandIn
    {
        public const int DefaultPort = 7600;

        private readonly RuntimeTypeModel _model = RuntimeTypeModel.Default;
        private readonly int _requestedPort;
        private readonly Accounts _accounts;
        private readonly List<Packet> _received = new List<Packet>();
        private readonly List<Connection> _clients = new List<Connection>();
        private TcpListener _listener;
        private Thread _acceptThread;

        /// <summary>
        /// port 0 binds a free port, which Port tells after Start.
        /// </summary>
        public GameServerStandIn(int port, Accounts accounts)
        {
            _requestedPort = port;
            _accounts = accounts;
        }

        /// <summary>
        /// The port setting: GAME_SERVER_PORT, else 7600.
        /// </summary>
        public static int PortFromSetting()
        {
            string value = Environment.GetEnvironmentVariable("GAME_SERVER_PORT");
            return string.IsNullOrEmpty(value) ? DefaultPort : int.Parse(value);
        }

        public int Port { get; private set; }

        public Accounts Accounts
        {
            get { return _accounts; }
        }

        /// <summary>
        /// Every Packet received so far, in order of arrival.
        /// </summary>
        public List<Packet> Received
        {
            get
            {
                lock (_received)
                {
                    return new List<Packet>(_received);
                }
            }
        }

        public int ClientCount
        {
            get
            {
                lock (_clients)
                {
                    return _clients.Count;
                }
            }
        }

        public void Start()
        {
            _listener = new TcpListener(IPAddress.Loopback, _requestedPort);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            _acceptThread = new Thread(AcceptLoop);
            _acceptThread.IsBackground = true;
            _acceptThread.Start();
            Log("listening on 127.0.0.1:" + Port);
        }

        public void Stop()
        {
            _listener.Stop();
            _acceptThread.Join();
            lock (_clients)
            {
                foreach (Connection client in _clients)
                {
                    client.Close();
                }
                _clients.Clear();
            }
        }

        /// <summary>
        /// Sends packet to every connected client.
        /// </summary>
        public void Push(Packet packet)
        {
            List<Connection> clients;
            lock (_clients)
            {
                clients = new List<Connection>(_clients);
            }
            foreach (Connection client in clients)
            {
                Send(client, packet);
            }
        }

        /// <summary>
        /// Sends the message, in a Packet of that type, to every connected client.
        /// </summary>
        public void PushMessage<T>(Packet.Type type, T message) where T : IExtensible
        {
            Push(Packed(type, message));
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient tcp;
                try
                {
                    tcp = _listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (InvalidOperationException)
                {
                    // Stop() came between two accepts.
                    return;
                }
                Connection client = new Connection(tcp);
                lock (_clients)
                {
                    _clients.Add(client);
                }
                Log("client connected");
                Thread reader = new Thread(() => ReadLoop(client));
                reader.IsBackground = true;
                reader.Start();
            }
        }

        private void ReadLoop(Connection client)
        {
            try
            {
                while (true)
                {
                    Packet packet = (Packet)_model.DeserializeWithLengthPrefix(client.stream, null, typeof(Packet), PrefixStyle.Base128, 0);
                    if (packet == null)
                    {
                        break;
                    }
                    lock (_received)
                    {
                        _received.Add(packet);
                    }
                    Log("got " + packet.type);
                    Answer(client, packet);
                }
            }
            // ArgumentException: Stop() closed the socket between two reads.
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is ProtoException || e is EndOfStreamException || e is ArgumentException)
            {
                Log("read ended: " + e.Message);
            }
            lock (_clients)
            {
                _clients.Remove(client);
            }
            client.Close();
            Log("client disconnected");
        }

        /// <summary>
        /// The requests that the client waits on get their answers (each topic in its own file); everything else is only logged.
        /// </summary>
        private void Answer(Connection client, Packet packet)
        {
            switch (packet.type)
            {
                case Packet.Type.LOGIN:
                    Login(client, Extensible.GetValue<Login>(packet, (int)packet.type));
                    break;
                case Packet.Type.NAME_CHECK:
                    NameCheck(client, Extensible.GetValue<NameCheck>(packet, (int)packet.type));
                    break;
                case Packet.Type.CREATE_ACCOUNT:
                    CreateAccount(client, Extensible.GetValue<CreateAccount>(packet, (int)packet.type));
                    break;
                case Packet.Type.JOIN_ROOM:
                    JoinRoom(client, Extensible.GetValue<JoinRoom>(packet, (int)packet.type));
                    break;
                case Packet.Type.CUSTOM_LOBBY_EVENT:
                    LobbyEvent(client, Extensible.GetValue<CustomLobbyEvent>(packet, (int)packet.type));
                    break;
                case Packet.Type.CS_LINE_ACCOUNT:
                    LineAccount(client, Extensible.GetValue<LineAccount>(packet, (int)packet.type));
                    break;
                case Packet.Type.REQ_INVITE_LINE_FRIEND:
                    InviteLineFriend(client, Extensible.GetValue<InviteLineFriend>(packet, (int)packet.type));
                    break;
                case Packet.Type.CS_RESPONSE_LINE_INVITED:
                    ResponseLineInvite(client, Extensible.GetValue<ResponseLineInvite>(packet, (int)packet.type));
                    break;
                case Packet.Type.DRAW_DECORATE_TOGLE:
                    ToggleDecorate(client);
                    break;
                case Packet.Type.FIRE_CUSTOM_EVENT:
                    CustomEvent(Extensible.GetValue<FireCustomEvent>(packet, (int)packet.type));
                    ScriptEvent(client, Extensible.GetValue<FireCustomEvent>(packet, (int)packet.type));
                    break;
                case Packet.Type.BUYITEM:
                    BuyItem(client, Extensible.GetValue<BuyItem>(packet, (int)packet.type));
                    break;
                case Packet.Type.GIFTITEM:
                    GiftItem(client, Extensible.GetValue<GiftItem>(packet, (int)packet.type));
                    break;
                case Packet.Type.MAIL_LIST_RESULT_REQ:
                    MailList(client);
                    break;
            }
        }

        /// <summary>
        /// LoginResult status for an SNS login (accountType not 0, the game's own id) whose id has no
        /// account yet: the client signs it up with CreateAccount.
        /// </summary>
        public const int StatusNoAccount = 2;

        /// <summary>
        /// A login whose id and password match an account gets the session key, then status 0 with its
        /// player, so a client that holds the result holds the key; an SNS id without an account gets
        /// StatusNoAccount; any other gets status 1 and a message.
        /// </summary>
        private void Login(Connection client, Login request)
        {
            Account account = _accounts.Find(request.userID);
            LoginResult result = new LoginResult();
            if (account == null && request.accountType != 0)
            {
                result.status = StatusNoAccount;
                result.message = "No account yet: sign up first.";
                Send(client, Packet.Type.LOGIN_RESULT, result);
                return;
            }
            if (account == null || account.password != request.password)
            {
                result.status = 1;
                result.message = "Wrong ID or password.";
                Send(client, Packet.Type.LOGIN_RESULT, result);
                return;
            }
            // The key is 32 random bytes (an AES-256 key), base64; each login gets a new one.
            SessionKey key = new SessionKey();
            key.key = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
            client.sessionKey = Convert.FromBase64String(key.key);
            client.account = account;
            Send(client, Packet.Type.SESSION_KEY, key);

            result.status = 0;
            result.player = Player(account);
            AddChannelAndEvents(result);
            Send(client, Packet.Type.LOGIN_RESULT, result);
        }

        private void NameCheck(Connection client, NameCheck request)
        {
            NameCheckResult result = new NameCheckResult();
            if (_accounts.IsNameTaken(request.name))
            {
                result.status = 1;
                result.message = "The name is already taken.";
            }
            Send(client, Packet.Type.NAME_CHECK_RESULT, result);
        }

        private void CreateAccount(Connection client, CreateAccount request)
        {
            CreateAccountResult result = new CreateAccountResult();
            if (_accounts.Find(request.userID) != null || _accounts.IsNameTaken(request.name))
            {
                result.status = 1;
                result.message = "The account already exists.";
            }
            else
            {
                _accounts.Add(request.userID, request.password, request.name, request.email);
            }
            Send(client, Packet.Type.CREATE_ACCOUNT_RESULT, result);
        }

        /// <summary>
        /// The signed-in player's mails, answered under the request's own number; none before a login.
        /// </summary>
        private void MailList(Connection client)
        {
            MailListResult result = new MailListResult();
            if (client.account != null)
                result.mails.AddRange(client.account.mails);
            Send(client, Packet.Type.MAIL_LIST_RESULT_REQ, result);
        }

        private static TPlayer Player(Account account)
        {
            TPlayer player = new TPlayer();
            player.id = account.playerId;
            player.@public = new TPlayerPublic();
            player.@public.name = account.name;
            player.@private = new TPlayerPrivate();
            player.@private.cashMoney = account.cash;
            return player;
        }

        private void Send<T>(Connection client, Packet.Type type, T message) where T : IExtensible
        {
            Send(client, Packed(type, message));
        }

        /// <summary>
        /// A Packet of that type carrying the message as its extension field numbered (int)type.
        /// </summary>
        private static Packet Packed<T>(Packet.Type type, T message) where T : IExtensible
        {
            Packet packet = new Packet();
            packet.type = type;
            Extensible.AppendValue<T>(packet, (int)type, message);
            return packet;
        }

        private void Send(Connection client, Packet packet)
        {
            try
            {
                lock (client)
                {
                    _model.SerializeWithLengthPrefix(client.stream, packet, typeof(Packet), PrefixStyle.Base128, 0);
                    client.stream.Flush();
                }
                Log("sent " + packet.type);
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
                Log("send failed: " + e.Message);
            }
        }

        private static void Log(string message)
        {
            Console.WriteLine("[GameServer] " + message);
        }

        private class Connection
        {
            public readonly TcpClient tcp;
            public readonly NetworkStream stream;

            // The session key and the account of the last login on this connection.
            public byte[] sessionKey;
            public Account account;

            public Connection(TcpClient tcp)
            {
                this.tcp = tcp;
                stream = tcp.GetStream();
            }

            public void Close()
            {
                tcp.Close();
            }
        }
    }
}
