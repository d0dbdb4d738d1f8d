using UnityEngine;

/// <summary>
/// A popup that PopupManager opens from its prefab. Closing it destroys it, or hides it when
/// PopupManager keeps it to open again (pooled).
/// </summary>
public class PopupBase : MonoBehaviour
{
    protected const string DEFAULT_TITLE = "Notice";

    public bool isOpen;
    public PopupManager.Type popupType;
    private bool _pooled;

    internal void Opened(PopupManager.Type type, bool pooled)
    {
        popupType = type;
        isOpen = true;
        _pooled = pooled;
    }

    public virtual void Close()
    {
        if (!isOpen)
            return;
        isOpen = false;
        Singleton<PopupManager>.Get().Closed(this);
        gameObject.SetActive(false);
        if (!_pooled)
            Destroy(gameObject);
    }

    /// <summary>
    /// A packet that the scene got while the popup is open (PopupManager.HandlePacket).
    /// </summary>
    public virtual void HandlePacket(sylefen.Packet p)
    {
    }

    /// <summary>
    /// The back key closes the popup; true when it did.
    /// </summary>
    public virtual bool OnBack()
    {
        if (!isOpen)
            return false;
        Close();
        return true;
    }
}
