using System.Collections.Generic;
using sylefen;

/// <summary>
/// The game's state across scenes: the signed-in player and account, what the server sent at login,
/// the scene in front, and the game events that its listeners (the scenes) receive.
/// </summary>
public class GameManager : Singleton<GameManager>
{
    /// <summary>
    /// Stored in accountType. LINE matches LGCoreLite.LGCLAccountType.LINE.
    /// </summary>
    public enum AccountType
    {
        GOOGLE_PLAY = 1,
        LINE = 2,
        GAME_CENTER = 3,
        GUEST = 5,
    }

    /// <summary>
    /// The account servers a login can use; Default is the game's own (ZH id and password).
    /// </summary>
    public enum Launcher
    {
        Default = 0,
    }

    /// <summary>
    /// A ONE store cash purchase waiting for the server: the store item, and the player it is a gift
    /// for (-1: the buyer).
    /// </summary>
    public class OnestoreCashItem
    {
        public string onstoreItemID;
        public long targetPlayerId = -1;
    }

    public MyPlayer myPlayer = new MyPlayer();
    public int accountType;
    public LoginResult loginResult;
    public TChannel channel;
    public TGameOptions gameOptions;

    public Scene_Base currentScene;
    public UIPanel root;

    /// <summary>
    /// The room that the next lobby joins (a followed friend, an invite, the clan room).
    /// </summary>
    public FollowRoom savedFollowRoom;

    /// <summary>
    /// The room that the player is in, kept from the server's WelcomeRoom; Scene_Game plays it.
    /// </summary>
    public Room room;

    /// <summary>
    /// The player's settings: the special action button, and the chat during the single story's play.
    /// </summary>
    public bool ActionEnabled = true;
    public bool SingleModeChatOn;

    /// <summary>
    /// Chat kept here while no ChattingManager is in the scene.
    /// </summary>
    public List<ChatObject> chatObjects = new List<ChatObject>();
    public List<ReportChat> reportChatObjects = new List<ReportChat>();
    public int ChatReportCount;

    /// <summary>
    /// Whether the player holds the item that removes the banner ad (3204, a gas item).
    /// </summary>
    public bool hasRemoveADItem
    {
        get { return myPlayer.getItem(3204) != null; }
    }

    /// <summary>
    /// Emblems that the server says were gained, shown one after another.
    /// </summary>
    public Queue<int> emblemQueue = new Queue<int>();

    /// <summary>
    /// Gas (cash) events still pending, by item id.
    /// </summary>
    public Dictionary<int, int> gasEventValues = new Dictionary<int, int>();

    public List<OnestoreCashItem> onestoreCashPurchaseStack = new List<OnestoreCashItem>();

    private readonly List<EventListener> _listeners = new List<EventListener>();

    public void addListener(EventListener l)
    {
        if (!_listeners.Contains(l))
            _listeners.Add(l);
    }

    public void removeListener(EventListener l)
    {
        _listeners.Remove(l);
    }

    public void dispatchEvent(GameEvent e)
    {
        foreach (EventListener listener in _listeners.ToArray())
        {
            listener.handleEvent(e);
        }
    }

    public Panel_Alert showAlert(string text, Panel_Alert.ButtonType buttonType, Panel_Alert.Callback callback)
    {
        return Singleton<PopupManager>.Get().ShowAlert(PopupManager.ALERT_PREFAB, text, buttonType, null, null, callback, callback);
    }

    public void HideLoadingAlert()
    {
        Singleton<PopupManager>.Get().HideLoadingAlert();
    }

    /// <summary>
    /// Closes the popup in front; false when none could be closed.
    /// </summary>
    public bool hidePopup()
    {
        return Singleton<PopupManager>.Get().CloseFront();
    }

    public void AddEmblemQueue(int emblemID)
    {
        emblemQueue.Enqueue(emblemID);
    }

    public void ClearGasEventValue(int itemID)
    {
        gasEventValues.Remove(itemID);
    }

    public OnestoreCashItem GetCurOnestoreRestoreItem()
    {
        return onestoreCashPurchaseStack.Count > 0 ? onestoreCashPurchaseStack[0] : null;
    }

    public void ConsumeOnestoreCashPurchaseStack()
    {
        if (onestoreCashPurchaseStack.Count > 0)
            onestoreCashPurchaseStack.RemoveAt(0);
    }

    /// <summary>
    /// Purchase tracking for the ad network; the build has no tracking SDK, so it is only logged.
    /// </summary>
    public void TapjoyTrackPurchase(ResourceItem item)
    {
        Utility.Log("Track purchase : " + item.productID);
    }
}
