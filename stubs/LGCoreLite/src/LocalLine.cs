// Stand-in for the LINE app and account on the device that the LINE SDK (LGCoreLite) signs in
// with. The host or a test sets who is signed in to LINE and their friends, and reads the
// messages sent; nothing here is set by default.
using System.Collections.Generic;

namespace LGCoreLite
{
    public static class LocalLine
    {
        /// <summary>
        /// The LINE account signed in on the device. Null: a LINE login is canceled. Setting it to
        /// null or to another account later makes an earlier login's auth invalid.
        /// </summary>
        public static UserProfile account;

        /// <summary>
        /// When not NONE, a LINE login fails with this code (e.g. WRONG_ID_PASSWORD).
        /// </summary>
        public static LGCErrorCode loginError;

        /// <summary>
        /// Friends who play the game, paged by getGameFriends.
        /// </summary>
        public static readonly List<UserProfile> gameFriends = new List<UserProfile>();

        public static readonly List<UserProfile> nonGameFriends = new List<UserProfile>();

        /// <summary>
        /// Every message that sendMessage delivered, in order.
        /// </summary>
        public static readonly List<SentMessage> sentMessages = new List<SentMessage>();

        /// <summary>
        /// The auth that the SDK keeps on the device after a login, until deleteAuthInfo.
        /// </summary>
        internal static UserAuth storedAuth;

        public static void Reset()
        {
            account = null;
            loginError = LGCErrorCode.NONE;
            gameFriends.Clear();
            nonGameFriends.Clear();
            sentMessages.Clear();
            storedAuth = null;
            LGCoreLiteAPIFactory.Release();
        }

        /// <summary>
        /// The LINE user whose login on the device has this access token and is still valid, else null: whom LINE's
        /// web API takes a request with that token from.
        /// </summary>
        public static UserProfile UserOfToken(string token)
        {
            UserAuth auth = storedAuth;
            return auth != null && !auth.isGuest && auth.getAccessToken() == token && IsValid(auth) ? auth.getUserProfile() : null;
        }

        internal static bool IsValid(UserAuth auth)
        {
            return auth != null && (auth.isGuest || (account != null && account.getUserId() == auth.getUserProfile().getUserId()));
        }

        internal static bool IsFriend(string userId)
        {
            return gameFriends.Exists(f => f.getUserId() == userId) || nonGameFriends.Exists(f => f.getUserId() == userId);
        }
    }

    public class SentMessage
    {
        public string from;
        public List<string> to;
        public string templateId;
        public Dictionary<string, string> aLinkUriParams;
        public Dictionary<string, string> iLinkUriParams;
    }
}
