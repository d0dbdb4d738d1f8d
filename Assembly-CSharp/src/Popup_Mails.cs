/*
 * Drives the mail popup, switching between a list of received mails and a page for writing one. On
 * opening it waits a frame, then either lists the mails already held on the player or asks the
 * server for them. The server's reply is stored on the player and listed through the same path as
 * a mail tab click. The state field records which page is showing, so tab clicks can tell whether
 * to switch pages or just keep the current tab selected.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System;
using sylefen;


public class Popup_Mails : Panel
{
	/// <summary>
	/// DISPLAY is the received-mail list and WRITE the compose page; SetMailList and
	/// OnWriteTabClicked switch between them.
	/// </summary>
	public enum State
    {
        DISPLAY,
        WRITE,
    }

    #region Prefabs

    [SerializeField] WriteMail _WritePrefab;
    [SerializeField] ReceiveMail _ReceivePrefab;

    #endregion

    #region Page Components

    [SerializeField] Button _GetAllBtn;

    [SerializeField] Panel_Tab _MailTab;
    [SerializeField] RawImage _MailTabPointImg;
    [SerializeField] Text _MailTabNameText;

    [SerializeField] Panel_Tab _WriteTab;
    [SerializeField] RawImage _WriteTabPointImg;
    [SerializeField] Text _WriteTabNameText;

    [SerializeField] Transform _Body;
    [SerializeField] RecycleScrollRectView _ReceiveMailScrollView;
    [SerializeField] WriteMail _WriteComponents;
    
    #endregion
    State state = State.DISPLAY;

    private void Awake()
    {
        // Registers both tabs with this popup type, the mail tab as index 0 and the write tab as
        // index 1.
        _MailTab.Initialize(PopupManager.Type.Popup_Mails, 0);
        _WriteTab.Initialize(PopupManager.Type.Popup_Mails, 1);
    }

    public override void Open(Popup_Data popup_data)
    {
        base.Open(popup_data);
    }

    public override IEnumerator DeferredOpen(Popup_Data popup_data)
    {
        yield return null;

        // A null mail box means no list has arrived yet, so one is requested. The scroll view
        // stays hidden until HandlePacket stores the reply and calls OnMailTabClicked.
        if (Singleton<GameManager>.Get().myPlayer.mails == null)
        {
            C2SMailListReq req = new C2SMailListReq();
            req.t = (int)Packet.Type.MAIL_LIST_RESULT_REQ;
            req.reason = "Req_MailListResultData";
            _MailTab.SelectBtn();

            ClientManager.SendPacket((Packet.Type)req.t, req);
            _ReceiveMailScrollView.ScrollView.gameObject.SetActive(false);
        }
		else
		{
			SetMailList();
		}
    }

    /// <summary>
    /// The server's answer to the mail list request: kept as the player's mails, then listed.
    /// </summary>
    public override void HandlePacket(Packet p)
    {
        if (p.type == Packet.Type.MAIL_LIST_RESULT_REQ)
        {
            Singleton<GameManager>.Get().myPlayer.mails = new MailBox(Utility.GetExtensible<MailListResult>(p));
            OnMailTabClicked();
        }
    }

    #region Operations

    /// <summary>
    /// Shows the received-mail page and reselects the mail tab when coming from WRITE. It hides the
    /// write page and the get-all button, then regenerates the list. It shows the tab point when
    /// there is any mail and the list point when any mail is unread. It reads mails without a null
    /// check, so the mail box must already be stored.
    /// </summary>
    void SetMailList()
    {
        if (state.Equals(State.DISPLAY) == false)
		{
			_MailTab.SelectBtn();
		}

        Emoji_Source.isMailScene = true;
		_WriteComponents.gameObject.SetActive(false);
        _GetAllBtn.gameObject.SetActive(false);
        _ReceiveMailScrollView.ScrollView.gameObject.SetActive(true);

        _ReceiveMailScrollView.BasePrefab = _ReceivePrefab.gameObject;
        PopulateData();

        _MailTabPointImg.gameObject.SetActive(Singleton<GameManager>.Get().myPlayer.mails.HasMail());
        _ReceiveMailScrollView.ShowPoint(HasUnReadMail());

        state = State.DISPLAY;
    }

    /// <summary>
    /// Returns false while no mail box is stored, so it is safe to call before the server replies.
    /// </summary>
    bool HasUnReadMail()
    {
        if (Singleton<GameManager>.Get().myPlayer.mails != null)
        {
            return Singleton<GameManager>.Get().myPlayer.mails.HasUnReadMail();
        }
        else return false;
    }    

    #endregion

    #region Events

    public void OnGetAllClikced()
    {
    }

    public void OnMailTabClicked()
    {
        SetMailList();      
    }

    /// <summary>
    /// From the list page this switches to WRITE, resets the write components and shows them.
    /// Clicked again while already writing, it only keeps the write tab selected.
    /// </summary>
    public void OnWriteTabClicked()
    {
        if (state.Equals(State.DISPLAY))
        {
            state = State.WRITE;

			_WriteComponents.Initialize();
			SetWritePage();
			_MailTab.DeselectBtn();
        }
        else if (state.Equals(State.WRITE))
        {
			_WriteTab.SelectBtn();
        }
    }

    #endregion

    /// <summary>
    /// Asks the scroll view to generate its rows with the prefab assigned in SetMailList; both
    /// arguments are null.
    /// </summary>
    void PopulateData()
    {
        _ReceiveMailScrollView.Generate(null, null);
    }

    /// <summary>
    /// Leaves state unchanged; OnWriteTabClicked sets WRITE before calling it.
    /// </summary>
    void SetWritePage()
    {
        _WriteComponents.gameObject.SetActive(true);
        _ReceiveMailScrollView.ScrollView.gameObject.SetActive(false);
        _GetAllBtn.gameObject.SetActive(false);
    }
}
