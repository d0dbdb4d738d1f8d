/*
 * Wraps Unity IAP for consumable purchases, passing receipt data to the game through GameManager
 * events and finishing each transaction only after the game reports back. The single static
 * instance registers every product id from ResourceManager on creation, unless ONESTORE is set.
 * ProcessPurchase extracts json and signature from the receipt, keeps the product pending and
 * dispatches PURCHASE_COMPLETED. The game then calls OnPurchaseComplete to confirm it or
 * OnPurchaseFailed to drop it.
 */
using UnityEngine;
using System;
using UnityEngine.Purchasing;
using System.Collections.Generic;

public class UnityIAPManager : IStoreListener
{
	private IStoreController _controller;
	private IExtensionProvider _extensions;

	private bool _isInited = false;

	/// <summary>
	/// Holds the one product awaiting the game's verdict; a later ProcessPurchase or Restore
	/// overwrites it.
	/// </summary>
	private Product currentPurchasingProduct;

	public UnityIAPManager()
	{
		Initialize();
	}

	/// <summary>
	/// The constructor calls Initialize, so store setup starts when the class is first used.
	/// </summary>
	private static UnityIAPManager _singleton = new UnityIAPManager ();
	public static UnityIAPManager Get()
	{
		return _singleton;
	}

	public bool isInited
	{
		get
		{
			return _isInited;
		}
	}

	public void Initialize() {
		// With ONESTORE set nothing is registered and _isInited stays false, so OnProductPurchase
		// shows an error popup instead of buying.
		if (Constants.ONESTORE) {
			return;
		}

		if (_isInited)
		{
			return;
		}

		var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
		List<string> strList = ResourceManager.Get().GetGoogleItemIds();
		if(strList != null)
		{
			for (var i = 0; i < strList.Count; i++)
			{
				// Each id is registered as consumable under the same store id for GooglePlay and
				// MacAppStore.
				builder.AddProduct(strList[i], ProductType.Consumable,
				new IDs() {
					{ strList[i], "GooglePlay" },
					{ strList[i], "MacAppStore" },
				});
			}
		}

		UnityPurchasing.Initialize(this, builder);
	}

	public void OnInitialized (IStoreController controller, IExtensionProvider extensions)
	{
		_controller = controller;
		_extensions = extensions;
		_isInited = true;

		// Runs right after init so a receipt left from an unconfirmed earlier purchase is reported
		// again.
		Restore();
	}

	public void OnInitializeFailed (InitializationFailureReason error)
	{
		Utility.Log ("IAPManager init failed : " + error);
		_isInited = false;

		Popup_OneBtn.Show(LocalizerUtility.L ("ShopError"));
	}

	public void OnProductPurchase(string productID)
	{
		if (!_isInited)
		{
			Popup_OneBtn.Show(LocalizerUtility.L ("NoAssetBundles"));

			return;
		}

		Popup_Loading.Show();

		_controller.InitiatePurchase(productID);
	}

	bool _showDefaultAlert = true;
	bool _showCompleteAlert = true;

	/// <summary>
	/// The receipt is JSON whose Payload field is itself a JSON string holding json and signature.
	/// Any missing piece dispatches PURCHASE_FAILED and returns Complete, closing the transaction
	/// without the game's check. Success returns Pending, keeping it open until OnPurchaseComplete
	/// confirms it.
	/// </summary>
	public PurchaseProcessingResult ProcessPurchase (PurchaseEventArgs e)
	{
		if(e.purchasedProduct.hasReceipt == false)
		{
			Debug.LogError("No receipt!!");
			GameManager.Get().dispatchEvent (new GameEvent (GameEventType.PURCHASE_FAILED));
			return PurchaseProcessingResult.Complete;
		}

		Dictionary<string, object> decodedReceipt = (Dictionary<string, object>)MiniJson.Deserialize(e.purchasedProduct.receipt);

		if(decodedReceipt.ContainsKey("Payload") == false)
		{
			Debug.LogError("No Payload!!");
			GameManager.Get().dispatchEvent (new GameEvent (GameEventType.PURCHASE_FAILED));
			return PurchaseProcessingResult.Complete;
		}

		string jsonStr = null;
		string signatureStr = null;

		Dictionary<string, object> decodePayload = (Dictionary<string, object>)MiniJson.Deserialize((string)decodedReceipt["Payload"]);

		if(decodePayload.ContainsKey("json") == false)
		{
			GameManager.Get().dispatchEvent (new GameEvent (GameEventType.PURCHASE_FAILED));
			return PurchaseProcessingResult.Complete;
		}

		if(decodePayload.ContainsKey("signature") == false)
		{
			GameManager.Get().dispatchEvent (new GameEvent (GameEventType.PURCHASE_FAILED));
			return PurchaseProcessingResult.Complete;
		}

		jsonStr = ((string)decodePayload["json"]).Replace("\\", string.Empty);
		signatureStr = (string)decodePayload["signature"];

		currentPurchasingProduct = e.purchasedProduct;

		GameManager.Get().dispatchEvent(new GameEvent(GameEventType.PURCHASE_COMPLETED, jsonStr, signatureStr));

		return PurchaseProcessingResult.Pending;
	}

	public void OnPurchaseFailed (Product i, PurchaseFailureReason p)
	{
		Debug.LogError("OnPurchaseFailed : " + p);
		currentPurchasingProduct = null;
		Singleton<PopupManager>.Get().CloseLoading();

		GameManager.Get().dispatchEvent (new GameEvent (GameEventType.PURCHASE_FAILED));
	}

	/// <summary>
	/// Reports SignatureInvalid for the stored product and clears it without confirming the
	/// transaction.
	/// </summary>
	public void OnPurchaseFailed()
	{
		OnPurchaseFailed(currentPurchasingProduct, PurchaseFailureReason.SignatureInvalid);
	}

	public void OnPurchaseComplete()
	{
		Singleton<PopupManager>.Get().CloseLoading();

		// With no stored product nothing is confirmed, though the loading popup still closes.
		if(currentPurchasingProduct != null)
		{
			_controller.ConfirmPendingPurchase(currentPurchasingProduct);
			currentPurchasingProduct = null;
		}
	}

	/// <summary>
	/// Needs a pending product; with none, the access throws NullReferenceException.
	/// </summary>
	public string GetCurrentPurchasingProductId()
	{
		return currentPurchasingProduct.definition.id;
	}

	/// <summary>
	/// Only the first product with a receipt is handled per call, and it becomes the pending
	/// product; a malformed payload dispatches PURCHASE_FAILED and ends the scan.
	/// </summary>
	public void Restore()
	{
		foreach (Product item in _controller.products.all)
		{
			if (item.hasReceipt == true)
			{
				currentPurchasingProduct = item;

				Dictionary<string, object> decodedReceipt = (Dictionary<string, object>)MiniJson.Deserialize(item.receipt);
				if(decodedReceipt.ContainsKey("Payload") == false)
				{
					GameManager.Get().dispatchEvent (new GameEvent (GameEventType.PURCHASE_FAILED));
					return;
				}

				string jsonStr = null;
				string signatureStr = null;

				Dictionary<string, object> decodePayload = (Dictionary<string, object>)MiniJson.Deserialize((string)decodedReceipt["Payload"]);

				if(decodePayload.ContainsKey("json") == false)
				{
					GameManager.Get().dispatchEvent (new GameEvent (GameEventType.PURCHASE_FAILED));
					return;
				}

				if(decodePayload.ContainsKey("signature") == false)
				{
					GameManager.Get().dispatchEvent (new GameEvent (GameEventType.PURCHASE_FAILED));
					return;
				}

				jsonStr = ((string)decodePayload["json"]).Replace("\\", string.Empty);
				signatureStr = (string)decodePayload["signature"];

				GameManager.Get().dispatchEvent(new GameEvent(GameEventType.PURCHASE_COMPLETED, jsonStr, signatureStr));
				break;
			}
		}
	}
}
