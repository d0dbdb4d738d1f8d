// Stand-in for LINE's web API (https://api.line.me) and LINE's profile picture host: an HttpListener on 127.0.0.1 that
// WWW.hosts points both hosts at. POST /v1/events takes a timeline post whose bearer token is that of a LINE login still
// valid in the LINE SDK stand-in (LGCoreLite.LocalLine), sent from that user, with its event, channel, template and
// store links; GET of any other path answers a 1x1 bitmap coloured from the path, as the picture at that address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using LGCoreLite;

namespace LineApi
{
    public class LineApiStandIn
    {
        public const string ApiHost = "api.line.me";
        public const string PictureHost = "profile.line-scdn.net";

        private readonly HttpListener _listener = new HttpListener();
        private readonly List<string> _posts = new List<string>();
        private Thread _thread;

        /// <summary>
        /// The address that WWW.hosts points ApiHost and PictureHost at, once started.
        /// </summary>
        public string Url { get; private set; }

        /// <summary>
        /// The timeline posts taken, as their JSON, in order.
        /// </summary>
        public List<string> Posts
        {
            get
            {
                lock (_posts)
                {
                    return new List<string>(_posts);
                }
            }
        }

        public void Start()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            _listener.Prefixes.Add(Url + "/");
            _listener.Start();
            _thread = new Thread(Serve);
            _thread.IsBackground = true;
            _thread.Start();
        }

        public void Stop()
        {
            _listener.Close();
            _thread.Join();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }
                HttpListenerRequest request = context.Request;
                HttpListenerResponse response = context.Response;
                string path = request.Url.AbsolutePath;
                try
                {
                    byte[] body = request.HttpMethod == "POST" && path == "/v1/events" ? Post(request, response)
                        : request.HttpMethod == "GET" && path.Length > 1 ? Picture(path, response)
                        : Error(response, 404, "no such resource");
                    Console.WriteLine("[LineApi] " + request.HttpMethod + " " + path + ": " + response.StatusCode);
                    // Close, as Dispose would abort the connection that the client keeps for its next request.
                    response.Close(body, true);
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is IOException)
                {
                    // Stop() closed the listener, or the client went away, while this request was answered.
                    Console.WriteLine("[LineApi] " + request.HttpMethod + " " + path + ": not answered: " + e.Message);
                }
            }
        }

        private byte[] Post(HttpListenerRequest request, HttpListenerResponse response)
        {
            // Read whatever the answer, so that the connection is left at the next request.
            string json = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            string auth = request.Headers["Authorization"] ?? string.Empty;
            UserProfile user = auth.StartsWith("Bearer ") ? LocalLine.UserOfToken(auth.Substring(7)) : null;
            if (user == null)
            {
                return Error(response, 401, "invalid or expired access token");
            }
            try
            {
                JsonElement post = JsonDocument.Parse(json).RootElement;
                JsonElement content = post.GetProperty("content");
                if (post.GetProperty("from").GetString() != user.getUserId() || content.GetProperty("userMid").GetString() != user.getUserId())
                {
                    return Error(response, 403, "not the token's user");
                }
                if (post.GetProperty("eventType").GetString() == null || post.GetProperty("toChannel").GetString() == null
                    || content.GetProperty("template").ValueKind != JsonValueKind.Object || content.GetProperty("url").ValueKind != JsonValueKind.Array)
                {
                    return Error(response, 400, "the event, channel, template and store links are required");
                }
            }
            catch (Exception e) when (e is JsonException || e is KeyNotFoundException || e is InvalidOperationException)
            {
                return Error(response, 400, e.Message);
            }
            int id;
            lock (_posts)
            {
                _posts.Add(json);
                id = _posts.Count;
            }
            response.ContentType = "application/json";
            return Encoding.UTF8.GetBytes("{\"id\":" + id + "}");
        }

        private static byte[] Picture(string path, HttpListenerResponse response)
        {
            byte[] colour = SHA256.HashData(Encoding.UTF8.GetBytes(path));
            MemoryStream bitmap = new MemoryStream();
            using (BinaryWriter writer = new BinaryWriter(bitmap))
            {
                // "BM", the file's size, the pixels' offset; the header's size, width, height, planes and bits (1 and
                // 24), no compression, the pixels' size; then one pixel, padded to 4 bytes.
                writer.Write((ushort)0x4D42);
                foreach (int value in new[] { 58, 0, 54, 40, 1, 1, 0x180001, 0, 4, 0, 0, 0, 0 })
                {
                    writer.Write(value);
                }
                writer.Write(colour, 0, 3);
                writer.Write((byte)0);
            }
            response.ContentType = "image/bmp";
            return bitmap.ToArray();
        }

        private static byte[] Error(HttpListenerResponse response, int status, string message)
        {
            response.StatusCode = status;
            response.ContentType = "application/json";
            return Encoding.UTF8.GetBytes(JsonSerializer.Serialize(new Dictionary<string, string> { { "error", message } }));
        }
    }
}
