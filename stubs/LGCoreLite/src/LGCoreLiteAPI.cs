// Stand-in for the LINE Game SDK's API object (LGCoreLite): init, login, auth check, friends and
// message sending, answered from LocalLine through the SDK's callbacks. Callbacks are called
// before the call returns.
using System;
using System.Collections.Generic;
using System.Linq;

namespace LGCoreLite
{
    public class LGCoreLiteAPI : IDisposable
    {
        public delegate void LoginResultDelegate(LGCLoginState loginState, UserAuth authInfo, Error error);
        public delegate void RetryLoginDelegate();
        public delegate void AuthValidDelegate(bool isValid, Error error);
        public delegate void FriendsDelegate(bool isSuccess, int offset, int limit, int total, List<UserProfile> userProfileList, Error error);
        public delegate void SendMessageDelegate(bool isSuccess, Error error);

        public static LoginResultDelegate OnLoginResult;
        public static RetryLoginDelegate OnRetryLogin;

        private bool _init;
        private LGCLogLevel _logLevel = LGCLogLevel.NONE;

        internal LGCoreLiteAPI()
        {
        }

        public LGCInitState init(string appId, LGCLogLevel logLevel, LGCPhase phase, int timeout)
        {
            _logLevel = logLevel;
            if (string.IsNullOrEmpty(appId))
            {
                Log("init failed: no app id");
                return LGCInitState.FAIL;
            }
            _init = true;
            Log("init " + appId + " (" + phase + ")");
            return LGCInitState.SUCCESS;
        }

        /// <summary>
        /// A guest login always signs in (a new guest id when none is given); a LINE login signs
        /// in LocalLine.account, unless LocalLine.loginError is set or there is no account.
        /// </summary>
        public void login(LoginInfo info)
        {
            UserAuth auth = null;
            Error error = null;
            if (!_init)
            {
                error = new Error(LGCErrorCode.NOT_INITIALIZED, "not initialized");
            }
            else if (info.isGuest)
            {
                string id = string.IsNullOrEmpty(info.guestId) ? Guid.NewGuid().ToString("N") : info.guestId;
                auth = new UserAuth(new UserProfile(id, string.Empty, string.Empty), NewToken(), true);
            }
            else if (LocalLine.loginError != LGCErrorCode.NONE)
            {
                error = new Error(LocalLine.loginError, "login failed: " + LocalLine.loginError);
            }
            else if (LocalLine.account == null)
            {
                error = new Error(LGCErrorCode.CANCELED, "login canceled");
            }
            else
            {
                auth = new UserAuth(LocalLine.account, NewToken(), false);
            }

            if (auth != null)
            {
                LocalLine.storedAuth = auth;
            }
            Log("login " + (auth != null ? auth.getUserProfile().getUserId() : error.getMessage()));
            if (OnLoginResult != null)
            {
                OnLoginResult(auth != null ? LGCLoginState.LOGIN_OK : LGCLoginState.LOGIN_FAIL, auth, error);
            }
        }

        /// <summary>
        /// A guest auth stays valid; a LINE auth while its account is still the one signed in to
        /// LINE.
        /// </summary>
        public void isAuthValid(AuthValidDelegate callback)
        {
            if (!_init)
            {
                callback(false, new Error(LGCErrorCode.NOT_INITIALIZED, "not initialized"));
                return;
            }
            callback(LocalLine.IsValid(LocalLine.storedAuth), null);
        }

        public void deleteAuthInfo()
        {
            LocalLine.storedAuth = null;
        }

        public void getNonGameFriends(FriendsDelegate callback)
        {
            Error error = CheckLineLogin();
            if (error != null)
            {
                callback(false, 0, 0, 0, new List<UserProfile>(), error);
                return;
            }
            List<UserProfile> all = LocalLine.nonGameFriends.ToList();
            callback(true, 0, all.Count, all.Count, all, null);
        }

        /// <summary>
        /// offset counts from 1; total is the number of game friends, in every page.
        /// </summary>
        public void getGameFriends(int offset, int limit, FriendsDelegate callback)
        {
            Error error = CheckLineLogin();
            if (error != null)
            {
                callback(false, offset, limit, 0, new List<UserProfile>(), error);
                return;
            }
            List<UserProfile> page = LocalLine.gameFriends.Skip(Math.Max(offset - 1, 0)).Take(limit).ToList();
            callback(true, offset, limit, LocalLine.gameFriends.Count, page, null);
        }

        /// <summary>
        /// Delivers to friends only; the message is kept in LocalLine.sentMessages.
        /// </summary>
        public void sendMessage(StringList targets, Message message, SendMessageDelegate callback)
        {
            Error error = CheckLineLogin();
            if (error == null)
            {
                string stranger = targets.items.FirstOrDefault(id => !LocalLine.IsFriend(id));
                if (stranger != null)
                {
                    error = new Error(LGCErrorCode.NOT_FRIEND, "not a friend: " + stranger);
                }
            }
            if (error != null)
            {
                Log("sendMessage failed: " + error.getMessage());
                callback(false, error);
                return;
            }

            SentMessage sent = new SentMessage();
            sent.from = LocalLine.storedAuth.getUserProfile().getUserId();
            sent.to = targets.items.ToList();
            sent.templateId = message.templateId;
            sent.aLinkUriParams = new Dictionary<string, string>(message.aLinkUriParams);
            sent.iLinkUriParams = new Dictionary<string, string>(message.iLinkUriParams);
            LocalLine.sentMessages.Add(sent);
            Log("sendMessage " + sent.templateId + " to " + string.Join(",", sent.to));
            callback(true, null);
        }

        /// <summary>
        /// The SDK's state outlives the handle: getInstance hands the same one out again.
        /// </summary>
        public void Dispose()
        {
        }

        private Error CheckLineLogin()
        {
            if (!_init)
            {
                return new Error(LGCErrorCode.NOT_INITIALIZED, "not initialized");
            }
            if (LocalLine.storedAuth == null || LocalLine.storedAuth.isGuest)
            {
                return new Error(LGCErrorCode.NOT_LOGGED_IN, "no LINE login");
            }
            return null;
        }

        private static string NewToken()
        {
            return Convert.ToBase64String(Guid.NewGuid().ToByteArray());
        }

        private void Log(string message)
        {
            if (_logLevel == LGCLogLevel.DEBUG)
            {
                Console.WriteLine("[LGCoreLite] " + message);
            }
        }
    }

    public static class LGCoreLiteAPIFactory
    {
        private static LGCoreLiteAPI _instance;

        public static LGCoreLiteAPI createInstance()
        {
            if (_instance == null)
            {
                _instance = new LGCoreLiteAPI();
            }
            return _instance;
        }

        /// <summary>
        /// Null until createInstance.
        /// </summary>
        public static LGCoreLiteAPI getInstance()
        {
            return _instance;
        }

        internal static void Release()
        {
            _instance = null;
        }
    }
}
