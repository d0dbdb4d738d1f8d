/// <summary>
/// A popup that buys an item from the store. BuyCash starts the store's purchase; while the popup is open, the
/// purchase's events come to it (Scene_Base leaves them to it), and it sends the paid purchase to the server, whose
/// result the scene hands to it (HandlePacket).
/// </summary>
public class Popup_Purchasable : PopupBase, EventListener
{
    protected const string BUYRESULT = "BuyResult";

    private string _buyParam;

    void OnEnable()
    {
        GameManager.Get().addListener(this);
    }

    void OnDisable()
    {
        GameManager.Get().removeListener(this);
    }

    /// <summary>
    /// Buys the store product of the item numbered iapID; param goes to the server with the purchase.
    /// </summary>
    protected void BuyCash(int iapID, string param)
    {
        _buyParam = param;
        UnityIAPManager.Get().OnProductPurchase(ResourceManager.Get().getItemByID(iapID).productID);
    }

    public void handleEvent(GameEvent e)
    {
        if (e.type == GameEventType.PURCHASE_COMPLETED || e.type == GameEventType.PURCHASE_FAILED
            || e.type == GameEventType.PURCHASE_CANCELLED)
        {
            OnPurchaseComplete(e);
        }
    }

    /// <summary>
    /// A paid purchase goes to the server with the store's signed data and signature; a failed or cancelled one
    /// closes the loading popup.
    /// </summary>
    public virtual void OnPurchaseComplete(GameEvent e)
    {
        if (e.type != GameEventType.PURCHASE_COMPLETED)
        {
            Singleton<PopupManager>.Get().CloseLoading();
            return;
        }
        ResourceItem item = ResourceManager.Get().GetItemByProductID(UnityIAPManager.Get().GetCurrentPurchasingProductId());
        if (item != null)
        {
            GameManager.Get().currentScene.SendBuyItemRequest(item.id, -1, _buyParam, e.args[0] as string, e.args[1] as string);
        }
    }
}
