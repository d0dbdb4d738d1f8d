/*
 * Shows the anniversary event panel: the player's ticket count, a row of cells with total and own
 * entry counts, and an entry popup for spending tickets on one set. Enabling the panel fills the
 * cells with zeros and asks the server for the counts, which arrive as a flat list passed to
 * Refresh. A cell opens the entry popup through OpenEntryPopup, which stores the chosen set type;
 * OnEntry then validates the typed amount and sends the entry. The request and the entry use the
 * same lobby event type 4 and differ only in their parameters.
 */
using System.Collections.Generic;
using UnityEngine;

public class Panel_4rdAnniv : PopupPanel
{
    private const int TICKET_ID = 5024;

    [SerializeField] private UILabel _myTicketCount;
    [SerializeField] private Cell_4rdAnniv[] _cells;

    [SerializeField] private GameObject _entryPopup;
    [SerializeField] private UISprite _setImage;
    [SerializeField] private UILabel _popupTotalCount;
    [SerializeField] private UILabel _popupMyCount;
    [SerializeField] private UILabel _entryLabel;
    [SerializeField] private UIInput _input;

    private int _curEntryType;
    private int _curCount;

    void OnEnable()
    {
        base.OnEnable();

        // The ticket count shown here comes from the local player's inventory; a missing item
        // counts as 0.
        var count = GameManager.Get().myPlayer.getItem(TICKET_ID) == null ? 0 : GameManager.Get().myPlayer.getItem(TICKET_ID).count;
        _myTicketCount.text = string.Format(LocalizerUtility.Localized("Anniv3rd_MyTicketCount"), count);

        for (int i = 0; i < _cells.Length; ++i)
        {
            // Cells start at zero counts so they never show stale numbers while the server request
            // is pending.
            _cells[i].Init(this, 0, 0);
        }

        RequestEventCount();
    }

    /// <summary>
    /// The list is laid out as: index 0 is the ticket count, then the total count for cell i at i +
    /// 1 and the player's own count at i + 9. For cell 0 that is param[1] and param[9]; for cell 2,
    /// param[3] and param[11].
    /// </summary>
    public void Refresh(List<int> param)
    {
        _myTicketCount.text = string.Format(LocalizerUtility.Localized("Anniv3rd_MyTicketCount"), param[0]);

        for (int i = 0; i < _cells.Length; ++i)
        {
            int totalCount = 0;
            int myCount = 0;

            // A short list leaves the missing counts at 0 instead of throwing.
            if (param.Count > i + 1)
                totalCount = param[i + 1];

            if (param.Count > i + 9)
                myCount = param[i + 9];

            _cells[i].Init(this, totalCount, myCount);
        }
    }

    public void OpenEntryPopup(int type, string totalCount, string myCount)
    {
        _entryPopup.SetActive(true);

        _curEntryType = type;
        _setImage.spriteName = string.Format("4y_Event_Character_Set_{0}", type);

        _popupTotalCount.text = totalCount;
        _popupMyCount.text = myCount;

        // Reset so a previous entry amount never carries over into a new popup.
        _curCount = 0;
        _input.value = _entryLabel.text = "0";
    }

    /// <summary>
    /// Parses the label text, not _input.value; on failure both are reset to "0" and _curCount
    /// stays 0, so OnEntry then rejects the amount.
    /// </summary>
    public void CheckInputValid()
    {
        int value = 0;

        _curCount = 0;

        if (int.TryParse(_entryLabel.text, out value))
        {
            _curCount = value;
        }
        else
        {
            _input.value = _entryLabel.text = "0";
        }
    }

    public void OnEntry()
    {
        CheckInputValid();

        var ticket = GameManager.Get().myPlayer.getItem(TICKET_ID);
        // The limit is checked against the local inventory, not the count from Refresh.
        int ticketCount = ticket == null ? 0 : ticket.count;

        if (_curCount <= 0)
        {
            Singleton<PopupManager>.Get().ShowOneBtnAlert(LocalizerUtility.Localized("Anniv3rd_InvalidCount"), null);
            return;
        }
        else if (_curCount > ticketCount)
        {
            Singleton<PopupManager>.Get().ShowOneBtnAlert(string.Format(LocalizerUtility.Localized("Anniv3rd_CurTicketCountIs"), ticketCount), null);
            return;
        }

        // The popup closes only after a valid send; both failure branches return early and leave
        // it open.
        EntryTo(_curEntryType, _curCount);

        OnCloseEntryPopup();
    }

    private void EntryTo(int setType, int count)
    {
        sylefen.Packet pktEvent = new sylefen.Packet();
        pktEvent.type = sylefen.Packet.Type.CUSTOM_LOBBY_EVENT;

        sylefen.CustomLobbyEvent req = new sylefen.CustomLobbyEvent();
        // Entries add the set type and count as parameters, in that order.
        req.type = 4;
        req.@params.Add(setType);
        req.@params.Add(count);

        Utility.AppendValue(pktEvent, req);

        ClientManager.SendPacket(pktEvent, true);
    }

    private void RequestEventCount()
    {
        sylefen.Packet pktEvent = new sylefen.Packet();
        pktEvent.type = sylefen.Packet.Type.CUSTOM_LOBBY_EVENT;

        sylefen.CustomLobbyEvent req = new sylefen.CustomLobbyEvent();
        // Sent without parameters, which sets it apart from the entry request.
        req.type = 4;

        Utility.AppendValue(pktEvent, req);

        ClientManager.SendPacket(pktEvent, true);
    }

    public void OnCloseEntryPopup()
    {
        _entryPopup.SetActive(false);
    }


    public void OnClose()
    {
        Utility.SetActive(this, false);
    }

    public override bool OnBack()
    {
        // Back closes the entry popup first and leaves the panel itself open until the next back
        // press.
        if (Utility.IsActive(_entryPopup))
        {
            OnCloseEntryPopup();
            return true;
        }

        if (!isOpen)
            return false;

        OnClose();
        return true;
    }
}
