using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens the popups (from their prefabs under Resources/Popup) and the alerts (Panel_Alert prefabs)
/// over the current scene, and keeps the open ones, in the order they were opened. They belong to
/// the scene: a scene load destroys them, and ClearNullPopups forgets those.
/// </summary>
public class PopupManager : Singleton<PopupManager>
{
    public enum Type
    {
        Popup_OneBtn,
        Popup_TwoBtn,
        Popup_TwoBtn_Line,
        Popup_ThreeBtn,
        Popup_Loading,
        Popup_Input_Duplicate_Check,
        Popup_Cube,
        Popup_Gas,
        Popup_TwoBtnPurchasable,
        Popup_Cafe,
        Popup_GettableSkinList,
        Popup_Image_OneBtn,
        Popup_Input_OneBtn,
        Popup_Mails,
        Popup_Prob,
        Panel_Goblings,
        Popup_InviteLineFriendBulk,
        Popup_GameResult,
        Popup_AddFriend,
        Popup_Report,
    }

    public const string ALERT_PREFAB = "Panel_Alert";
    private const string POPUP_FOLDER = "Popup/";

    private readonly List<PopupBase> _popups = new List<PopupBase>();
    private readonly List<Panel_Alert> _alerts = new List<Panel_Alert>();
    private Panel_Alert _loadingAlert;
    private readonly Dictionary<Type, PopupBase> _pool = new Dictionary<Type, PopupBase>();

    /// <summary>
    /// With usePooling, a popup of that type that was closed is kept hidden and opened again instead
    /// of a new copy; useAutoReset puts such a popup back where it opens, at its own size.
    /// </summary>
    public T OpenFromPrefab<T>(Type type, bool usePooling = false, bool useAutoReset = false) where T : PopupBase
    {
        PopupBase pooled;
        T popup;
        if (usePooling && _pool.TryGetValue(type, out pooled) && pooled != null && !pooled.isOpen)
        {
            popup = (T)pooled;
            popup.gameObject.SetActive(true);
            if (useAutoReset)
            {
                popup.transform.localPosition = Vector3.zero;
                popup.transform.localScale = Vector3.one;
            }
        }
        else
        {
            popup = Create(POPUP_FOLDER + type).GetComponent<T>();
            if (usePooling)
                _pool[type] = popup;
        }
        popup.Opened(type, usePooling);
        _popups.Add(popup);
        return popup;
    }

    /// <summary>
    /// An instance of the prefab under the current scene's root, or at the top when no scene is up.
    /// </summary>
    private static GameObject Create(string prefabName)
    {
        GameObject prefab = Resources.Load<GameObject>(prefabName);
        Scene_Base scene = Singleton<GameManager>.Get().currentScene;
        if (scene != null)
            return NGUITools.AddChild(scene.gameObject, prefab);
        return Object.Instantiate(prefab);
    }

    internal void Closed(PopupBase popup)
    {
        _popups.Remove(popup);
    }

    internal void Closed(Panel_Alert alert)
    {
        _alerts.Remove(alert);
    }

    /// <summary>
    /// Hands a packet that the scene got to each open popup.
    /// </summary>
    public void HandlePacket(sylefen.Packet p)
    {
        ClearNullPopups();
        foreach (PopupBase popup in _popups.ToArray())
        {
            popup.HandlePacket(p);
        }
    }

    public bool Contains(Type type)
    {
        ClearNullPopups();
        return _popups.Exists(p => p.popupType == type);
    }

    /// <summary>
    /// Forgets the popups and alerts destroyed with the last scene.
    /// </summary>
    public void ClearNullPopups()
    {
        _popups.RemoveAll(p => p == null);
        _alerts.RemoveAll(a => a == null);
    }

    /// <summary>
    /// Closes what is in front: the last alert that has buttons, else the last popup. False when
    /// there is nothing to close.
    /// </summary>
    public bool CloseFront()
    {
        ClearNullPopups();
        Panel_Alert alert = _alerts.FindLast(a => a.buttonType != Panel_Alert.ButtonType.NONE);
        if (alert != null)
        {
            alert.hide();
            return true;
        }
        if (_popups.Count > 0)
        {
            return _popups[_popups.Count - 1].OnBack();
        }
        return false;
    }

    public Panel_Alert ShowAlert(string prefabName, string text, Panel_Alert.ButtonType buttonType, string trueText, string falseText, Panel_Alert.Callback trueCallback, Panel_Alert.Callback falseCallback)
    {
        Panel_Alert alert = Create(prefabName).GetComponent<Panel_Alert>();
        alert.Show(text, buttonType, trueText, falseText, trueCallback, falseCallback);
        _alerts.Add(alert);
        return alert;
    }

    public Panel_Alert ShowOneBtnAlert(string text, Panel_Alert.Callback callback = null)
    {
        return ShowAlert(ALERT_PREFAB, text, Panel_Alert.ButtonType.OKAY, null, null, callback, null);
    }

    /// <summary>
    /// Both buttons call callback: with result 1 for yes, 0 for no.
    /// </summary>
    public Panel_Alert ShowTwoBtnAlert(string text, Panel_Alert.Callback callback)
    {
        return ShowAlert(ALERT_PREFAB, text, Panel_Alert.ButtonType.YES_NO, null, null, callback, callback);
    }

    public Panel_Alert ShowTwoBtnCustomAlert(string prefabName, string text, string trueText, string falseText, Panel_Alert.Callback trueCallback, Panel_Alert.Callback falseCallback)
    {
        return ShowAlert(prefabName, text, Panel_Alert.ButtonType.YES_NO, trueText, falseText, trueCallback, falseCallback);
    }

    /// <summary>
    /// A button-less alert that says the game is loading, until HideLoadingAlert.
    /// </summary>
    public void ShowLoadingAlert()
    {
        HideLoadingAlert();
        _loadingAlert = ShowAlert(ALERT_PREFAB, LocalizerUtility.Localized("Loading"), Panel_Alert.ButtonType.NONE, null, null, null, null);
    }

    public void HideLoadingAlert()
    {
        if (_loadingAlert != null)
        {
            _loadingAlert.hide();
        }
        _loadingAlert = null;
    }

    /// <summary>
    /// Closes every open Popup_Loading.
    /// </summary>
    public void CloseLoading()
    {
        ClearNullPopups();
        foreach (PopupBase popup in _popups.FindAll(p => p.popupType == Type.Popup_Loading))
        {
            popup.Close();
        }
    }
}
