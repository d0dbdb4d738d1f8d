// Stand-in for the LINE Game SDK's (LGCoreLite) plain types: states, errors, login info, users,
// messages and the SDK's string collections.
using System.Collections.Generic;

namespace LGCoreLite
{
    public enum LGCInitState
    {
        SUCCESS,
        FAIL
    }

    public enum LGCLoginState
    {
        LOGIN_OK,
        LOGIN_FAIL
    }

    public enum LGCLogLevel
    {
        NONE,
        DEBUG
    }

    public enum LGCPhase
    {
        Development,
        Production
    }

    /// <summary>
    /// The account type that the game stores for a LINE account.
    /// </summary>
    public enum LGCLAccountType
    {
        LINE = 2
    }

    public enum LGCErrorCode
    {
        NONE = 0,
        NOT_INITIALIZED = 1,
        NOT_LOGGED_IN = 2,
        CANCELED = 3,
        NOT_FRIEND = 4,
        WRONG_ID_PASSWORD = 17
    }

    public class Error
    {
        private readonly LGCErrorCode _code;
        private readonly string _message;

        internal Error(LGCErrorCode code, string message)
        {
            _code = code;
            _message = message;
        }

        public LGCErrorCode getCode()
        {
            return _code;
        }

        public string getMessage()
        {
            return _message;
        }
    }

    public class LoginInfo
    {
        internal bool isGuest;
        internal string guestId;

        private LoginInfo()
        {
        }

        public static LoginInfo buildGuestLoginInfo(string id)
        {
            LoginInfo info = new LoginInfo();
            info.isGuest = true;
            info.guestId = id;
            return info;
        }

        public static LoginInfo buildLineLoginInfo()
        {
            return new LoginInfo();
        }
    }

    public class UserProfile
    {
        private readonly string _userId;
        private readonly string _displayName;
        private readonly string _pictureUrl;

        public UserProfile(string userId, string displayName, string pictureUrl)
        {
            _userId = userId;
            _displayName = displayName;
            _pictureUrl = pictureUrl;
        }

        public string getUserId()
        {
            return _userId;
        }

        public string getDisplayName()
        {
            return _displayName;
        }

        public string getPictureUrl()
        {
            return _pictureUrl;
        }
    }

    public class UserAuth
    {
        private readonly UserProfile _profile;
        private readonly string _accessToken;
        internal readonly bool isGuest;

        internal UserAuth(UserProfile profile, string accessToken, bool guest)
        {
            _profile = profile;
            _accessToken = accessToken;
            isGuest = guest;
        }

        public UserProfile getUserProfile()
        {
            return _profile;
        }

        public UserProfile userProfile()
        {
            return _profile;
        }

        public string getAccessToken()
        {
            return _accessToken;
        }
    }

    public class StringList
    {
        internal readonly List<string> items = new List<string>();

        public void Add(string s)
        {
            items.Add(s);
        }
    }

    public class StringStringMap
    {
        internal readonly Dictionary<string, string> items = new Dictionary<string, string>();

        /// <summary>
        /// A key added again keeps its last value.
        /// </summary>
        public void Add(KeyValuePair<string, string> kv)
        {
            items[kv.Key] = kv.Value;
        }
    }

    public class Message
    {
        internal string templateId;
        internal Dictionary<string, string> aLinkUriParams = new Dictionary<string, string>();
        internal Dictionary<string, string> iLinkUriParams = new Dictionary<string, string>();

        public void setTemplateId(string id)
        {
            templateId = id;
        }

        public void setALinkUriParams(StringStringMap p)
        {
            aLinkUriParams = new Dictionary<string, string>(p.items);
        }

        public void setILinkUriParams(StringStringMap p)
        {
            iLinkUriParams = new Dictionary<string, string>(p.items);
        }
    }
}
