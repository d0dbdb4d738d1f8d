/*
 * Shows the Halloween entrance with the count of item 6010 and switches between a has-ticket and a
 * no-ticket view. OnShow activates the panel and refreshes it; OnClose stops the shop animation
 * before hiding it.
 */
using sylefen;
using UnityEngine;

public class Panel_HalloweenEntrance : PopupPanel
{
    public const int TICKET_ID = 6010;
    private const string HALLOWEEN_ENTRANCE_ANIM ="HalloweenEntranceAnim";

    [SerializeField] private UILabel ticketCount;

    [SerializeField] private UISpriteController shopSpriteAnim;
    public GameObject hasTicket;
    [SerializeField] private GameObject noTicket;
    
    public void OnShow()
    {
        Utility.SetActive(this, true);
        Refresh();
    }

    private void Refresh()
    {
        // Defaults describe the no-ticket state, so a missing player or item leaves the panel
        // showing 0 and the no-ticket view.
        ticketCount.text = "0";
        noTicket.SetActive(true);
        hasTicket.SetActive(false);
        
        MyPlayer myPlayer = GameManager.Get().myPlayer;
        if (myPlayer != null) {
            TItem ticket = myPlayer.getItem(TICKET_ID);
            if (ticket != null) {
                ticketCount.text = ticket.count.ToString();
                // A ticket item with count 0 shows "0" but keeps the no-ticket view; only a
                // positive count switches views and starts the animation.
                if (ticket.count > 0 ) {
                    hasTicket.SetActive(true);
                    shopSpriteAnim.Play(HALLOWEEN_ENTRANCE_ANIM);
                    noTicket.SetActive(false);
                }
            }
        }
    }

    public void OnClose()
    {
        // The animation is stopped before deactivating, since Refresh restarts it on each show.
        shopSpriteAnim.Stop();
        Utility.SetActive(this, false);
    }

    public override bool OnBack()
    {
        if (!isOpen)
            return false;

        OnClose();
        return true;
    }
}
