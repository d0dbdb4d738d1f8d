// Stands in for UnityEngine.WWW: an HTTP request made with HttpClient; a coroutine that yields it waits until it is
// done. WWW.hosts points an outside host that the code names (e.g. "api.line.me") at a local stand-in
// ("http://127.0.0.1:8080"); a host not listed is asked only when it is this machine, and is otherwise an error, so
// nothing leaves the machine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IEnumerator, IDisposable
    {
        public static readonly Dictionary<string, string> hosts = new Dictionary<string, string>();

        static readonly HttpClient client = new HttpClient();

        readonly Task<HttpResponseMessage> _request;
        byte[] _bytes;
        string _error;

        public WWW(string url) : this(url, null, null)
        {
        }

        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            HttpRequestMessage request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, Redirect(url));
            string contentType = null;
            if (headers != null)
                foreach (KeyValuePair<string, string> header in headers)
                    if (header.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
                        contentType = header.Value;
                    else
                        request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            if (postData != null)
            {
                request.Content = new ByteArrayContent(postData);
                if (contentType != null)
                    request.Content.Headers.TryAddWithoutValidation("Content-Type", contentType);
            }
            _request = request.RequestUri.IsLoopback
                ? client.SendAsync(request)
                : Task.FromException<HttpResponseMessage>(new HttpRequestException(request.RequestUri.Host + " is not set in WWW.hosts"));
        }

        static Uri Redirect(string url)
        {
            Uri uri = new Uri(url);
            if (!hosts.TryGetValue(uri.Host, out string local))
                return uri;
            return new Uri(new Uri(local), uri.PathAndQuery);
        }

        public bool isDone
        {
            get
            {
                if (!_request.IsCompleted)
                    return false;
                if (_bytes == null && _error == null)
                {
                    if (_request.IsFaulted || _request.IsCanceled)
                        _error = _request.Exception != null ? _request.Exception.GetBaseException().Message : "canceled";
                    else if (!_request.Result.IsSuccessStatusCode)
                        _error = (int)_request.Result.StatusCode + " " + _request.Result.ReasonPhrase;
                    else
                        _bytes = _request.Result.Content.ReadAsByteArrayAsync().Result;
                }
                return true;
            }
        }

        public string error
        {
            get { return isDone ? _error : null; }
        }

        public byte[] bytes
        {
            get { return isDone ? _bytes : null; }
        }

        public string text
        {
            get { return bytes == null ? null : System.Text.Encoding.UTF8.GetString(_bytes); }
        }

        public Texture2D texture
        {
            get { return new Texture2D { bytes = bytes }; }
        }

        public void Dispose()
        {
            if (_request.IsCompleted && !_request.IsFaulted && !_request.IsCanceled)
                _request.Result.Dispose();
        }

        // A coroutine that yields this steps it once a frame until the request is done.
        bool IEnumerator.MoveNext()
        {
            return !isDone;
        }

        object IEnumerator.Current
        {
            get { return null; }
        }

        void IEnumerator.Reset()
        {
        }
    }
}
