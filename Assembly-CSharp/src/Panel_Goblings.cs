/*
 * Offers a button that sends lobby event 5 while a loading popup is shown, and closes on request
 * or back.
 */
using UnityEngine;

public class Panel_Goblings : PopupBase
{
    public void OnClickGetSticker()
    {
        // The loading popup appears before the packet is sent.
        Popup_Loading.Show(null, null);

        sylefen.Packet pktEvent = new sylefen.Packet();
        pktEvent.type = sylefen.Packet.Type.CUSTOM_LOBBY_EVENT;

        sylefen.CustomLobbyEvent req = new sylefen.CustomLobbyEvent();
        req.type = 5;

        Utility.AppendValue(pktEvent, req);

        ClientManager.SendPacket(pktEvent, true);
    }

    public void OnClose()
    {
        Close();
    }

    public override bool OnBack()
    {
        if (!isOpen)
            return false;

        OnClose();
        return true;
    }
}
