/*
 * Shows a two-button popup tied to a purchasable item and follows the purchase through to its
 * result. Show opens the popup from its prefab and fills its text through Initialize. The left
 * button starts a cash purchase when the item has a store purchase ID, and the right button just
 * closes. A successful buy result updates the player, the top bar and the shop popups, while a
 * failure shows the server's message. The popup closes in both cases, and also when a purchase
 * event reports cancellation or failure.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using sylefen;

public class Popup_TwobtnPurchasable : Popup_Purchasable {
	// 디폴트 버튼 문구
	private const string LEFT_BUTTON_DEFAULT_TEXT = "OK";
	/// <summary>
	/// Both defaults go through LocalizerUtility.Localized, so they serve as lookup keys.
	/// </summary>
	private const string RIGHT_BUTTON_DEFAULT_TEXT = "Cancel";

	[SerializeField]
	private Text _title;
	[SerializeField]
	private Text _message;

	[SerializeField]
	private Text _leftButtonText;
	[SerializeField]
	private Text _rightButtonText;

	private int _itemId;
	private string _param;

	/// <summary>
	/// Starts true, so a left click before Initialize only closes the popup; Initialize clears it.
	/// </summary>
	private bool _buttonClicked = true;

	/// <summary>
	/// Returns null if the popup could not be opened, and Initialize is skipped in that case.
	/// </summary>
	public static Popup_TwobtnPurchasable Show(string message, int itemId, string title = null, string leftButtonText = null, string rightButtonText = null, string param = null) {
		Popup_TwobtnPurchasable popup = Singleton<PopupManager>.Get().OpenFromPrefab<Popup_TwobtnPurchasable>(PopupManager.Type.Popup_TwoBtnPurchasable, true, true);
		if (popup != null) {
			popup.Initialize(message, itemId, title, leftButtonText, rightButtonText, param);
		}

		return popup;
	}

	/// <summary>
	/// A null or empty title or button text falls back to its localized default.
	/// </summary>
	public void Initialize(string message, int itemId, string title = null, string leftButtonText = null, string rightButtonText = null, string param = null) {
		_message.text = Utility.ToUguiFormat(message);
		_buttonClicked = false;
		_itemId = itemId;
		_param = param;

		// Title
		if (Utility.IsNullOrEmpty(title)) {
			title = LocalizerUtility.Localized(DEFAULT_TITLE);
		}
		_title.text = title;

		// LeftButtonText
		if (Utility.IsNullOrEmpty(leftButtonText)) {
			leftButtonText = LocalizerUtility.Localized(LEFT_BUTTON_DEFAULT_TEXT);
		}
		_leftButtonText.text = leftButtonText;

		// RightButtonText
		if (Utility.IsNullOrEmpty(rightButtonText)) {
			rightButtonText = LocalizerUtility.Localized(RIGHT_BUTTON_DEFAULT_TEXT);
		}
		_rightButtonText.text = rightButtonText;
	}

	public virtual void OnClickLeftButton() {
		// With itemId 0, or while the flag is set, the popup just closes. A missing item, or one
		// whose IAPID is 0, also closes instead of buying. The flag is cleared as soon as BuyCash
		// returns, so it only blocks re-entry during that call.
		if (_buttonClicked == false && _itemId > 0) {
			_buttonClicked = true;
			ResourceItem item = ResourceManager.Get().getItemByID(_itemId);

			if (item != null && item.IAPID != 0) {
				BuyCash (item.IAPID, _param);
			}
			else {
				Close ();
			}
			_buttonClicked = false;
		}
		else {
			Close ();
		}
	}

	public void OnClickRightButton() {
		Close();
	}

    public override void HandlePacket(sylefen.Packet p)
    {
        if (p.type == Packet.Type.BUYITEM_RESULT)
        {
            BuyItemResult result = Utility.GetExtensible<BuyItemResult>(p);
            HandleBuyItemResult(result);
        }
    }

    #region Event Handler

    private void HandleBuyItemResult(BuyItemResult packet)
    {
        // Hides the loading indicator before reporting the result either way.
        Singleton<PopupManager>.Get().CloseLoading();

        if (LMPacketResult.isSuccess(packet.status))
        {
            Popup_OneBtn.Show(LocalizerUtility.Localized(BUYRESULT));
            // The IAP manager hears of completion only when ONESTORE is off, but failures are
            // always reported to it.
            if (Constants.ONESTORE != true)
            {
                UnityIAPManager.Get().OnPurchaseComplete();
            }

            GameManager.Get().myPlayer.tplayer = packet.player;

            Scene_Base scene = GameManager.Get().currentScene;
            if (scene != null)
            {
                scene.RefreshTopbar();
            }

            AudioController.Play("SE_BUY_SKIN");

            if (scene is Scene_Shop)
            {
                Scene_Shop shopScene = scene as Scene_Shop;
                shopScene.RefreshPopups();
            }
        }
        else
        {
            UnityIAPManager.Get().OnPurchaseFailed();
            Popup_OneBtn.Show(packet.message);
        }

        Close();
    }
    public override void OnPurchaseComplete(GameEvent e)
    {
        // After the base handling, closes only for cancelled or failed purchases.
        base.OnPurchaseComplete(e);

        if (e.type == GameEventType.PURCHASE_CANCELLED ||
            e.type == GameEventType.PURCHASE_FAILED)
        {
            Close();
        }
    }
    #endregion
}
