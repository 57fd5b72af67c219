/*
 * Wraps the Google Play billing plugin (GoogleIAB and the GoogleIABManager events) to buy, restore
 * and track the in-app products described by an IapInfoMap. The constructor collects product ids,
 * subscribes to the plugin events, starts billing and reloads saved ownership;
 * BillingSupportedEvent then enables purchasing and queries inventory. With receipt verification
 * on, a purchase result arrives through PurchaseCompleteAwaitingVerificationEvent and goes to
 * CompletePurchase, which marks non-consumables owned and saves, while consumables are consumed
 * and rewarded in ConsumePurchaseSucceededEvent. One set of purchase callbacks and one set of
 * restore callbacks are held at a time, and each set is cleared after it fires.
 */
using System;
using System.Collections.Generic;

public class StoreSystem {
	
	public delegate void SuccessDelegate(IapID iapID);
	/// <summary>
	/// Pending purchase callbacks; a new PurchaseProduct call overwrites them, and every handler
	/// that fires one nulls both.
	/// </summary>
	SuccessDelegate _successCallback = null;
	
	public delegate void FailDelegate(string message);
	FailDelegate _failCallback = null;
	
	public delegate void RestoreSuccessDelegate();
	RestoreSuccessDelegate _restoreSuccessCallback = null;
	
	FailDelegate _restoreFailCallback = null;
	
	IapInfoMap _iapInfoMap = null;
	
	string[] _productIdentifiers = null;
	
	const string m_saveKey = "IapPurchaseManager";
    const string m_saveCheck = "Saved";
	
	bool _purchasingSupported = false;
	/// <summary>
	/// Passed to setAutoVerifySignatures, and also decides in PurchaseSucceededEvent whether
	/// completion waits for the verification event.
	/// </summary>
	bool _verifyingReceipts = true;
	
	/// <summary>
	/// Purchases awaiting a receipt-validation reply, keyed by transaction id; the restore callback
	/// is held back while it is non-empty.
	/// </summary>
	Dictionary<uint, GooglePurchase> _receiptValidators = new Dictionary<uint, GooglePurchase>();
	
	
	public StoreSystem(IapInfoMap infoMap) {
		_iapInfoMap = infoMap;
		
		List<string> productIdentifierList = new List<string>();
		// Casting the loop index to IapID assumes each entry of _iaps sits at the position equal
		// to its ID's value; entries with an empty product id are left out of the query list.
		for(int i = 0; i < _iapInfoMap._iaps.Length; i++) {
			string productIdentifier = GetIapProductIdentifier((IapID)i);
			if(productIdentifier != string.Empty) {
				productIdentifierList.Add(productIdentifier);
			}
		}
		
		_productIdentifiers = new string[productIdentifierList.Count];
		
		int index = 0;
		foreach(string productIdentifier in productIdentifierList) {
			_productIdentifiers[index] = productIdentifier;
			index++;
		}
		
		#region IAB initialization
		GoogleIABManager.billingSupportedEvent += BillingSupportedEvent;
        GoogleIABManager.billingNotSupportedEvent += BillingNotSupportedEvent;
        GoogleIABManager.queryInventorySucceededEvent += QueryInventorySucceededEvent;
        GoogleIABManager.queryInventoryFailedEvent += QueryInventoryFailedEvent;
        GoogleIABManager.purchaseCompleteAwaitingVerificationEvent += PurchaseCompleteAwaitingVerificationEvent;
		GoogleIABManager.purchaseSucceededEvent += PurchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent += PurchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent += ConsumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent += ConsumePurchaseFailedEvent;
		GoogleIAB.init(GooglePlayDownloader.sPublicKey);
		GoogleIAB.setAutoVerifySignatures(_verifyingReceipts);
		GoogleIAB.enableLogging(Settings.Instance.DebugEnabled);
		#endregion
		
		// Ownership is reloaded only if an earlier Save left its marker; the Save after it writes
		// the marker and current flags so the next launch takes the Load path.
		if(SaveRepository.Instance.HasKey(m_saveKey, m_saveCheck)) {
			Load();
		}
		
		Save();
	}
	
	void OnDestroy() {
		GoogleIAB.unbindService();
	}
	
	public bool IsPurchasingSupported() {
		return _purchasingSupported;
	}
	
	public void RestoreProducts(RestoreSuccessDelegate successCallback, FailDelegate failCallback) {
		_restoreSuccessCallback = successCallback;
		_restoreFailCallback = failCallback;
		
		GoogleIAB.queryInventory(_productIdentifiers);
	}
	
	public void PurchaseProduct(IapID iap, SuccessDelegate successCallback, FailDelegate failCallback) {
		_successCallback = successCallback;
		_failCallback = failCallback;
		
		// False until BillingSupportedEvent and reset by a failed inventory query; while false,
		// the fail callback runs at once.
		if(_purchasingSupported) {
			GoogleIAB.purchaseProduct(GetIapProductIdentifier(iap));
		} else {
			failCallback("Could not connect to Google Play Store.  Please check your connection and try again.");
		}
	}
	
	void NonConsumablePurchaseComplete(IapID iap) {
		_iapInfoMap._iaps[(int)iap]._owned = true;
		Save();
	}
	
	public bool NonConsumableOwned(IapID iap){
		for(int i = 0; i < _iapInfoMap._iaps.Length; i++){
			if(_iapInfoMap._iaps[i]._iapID == iap){
				// The loop only confirms the ID exists; type and owned flag are then read at index
				// (int)iap, relying on the position-equals-ID layout.
				if(_iapInfoMap._iaps[(int)iap]._iapType != IapInfoMap.IapType.NonConsumable){
					UnityEngine.Debug.LogError("Invalid Iap: Not a Non-Consumable");
					return false;
				}
				return _iapInfoMap._iaps[(int)iap]._owned;
			}
		}
		return false;
	}
	
	public IapInfoMap.IapType GetIapType(IapID iap) {
		for(int i = 0; i < _iapInfoMap._iaps.Length; i++){
			if(_iapInfoMap._iaps[i]._iapID == iap){
				return _iapInfoMap._iaps[i]._iapType;
			}
		}
		// Unknown IDs are reported as Consumable.
		return IapInfoMap.IapType.Consumable;
	}
	
	public string GetIapFormattedPrice(IapID iap) {
		for(int i = 0; i < _iapInfoMap._iaps.Length; i++){
			if(_iapInfoMap._iaps[i]._iapID == iap){
				return _iapInfoMap._iaps[i]._formattedPrice;
			}
		}
		
		return string.Empty;
	}
	
	public string GetIapDescription(IapID iap) {
		for(int i = 0; i < _iapInfoMap._iaps.Length; i++){
			if(_iapInfoMap._iaps[i]._iapID == iap){
				return _iapInfoMap._iaps[i]._description;
			}
		}
		
		return string.Empty;
	}
	
	public string GetIapProductIdentifier(IapID iap) {
		for(int i = 0; i < _iapInfoMap._iaps.Length; i++){
			if(_iapInfoMap._iaps[i]._iapID == iap){
				return _iapInfoMap._iaps[i]._androidProductIdentifier;
			}
		}
		
		return string.Empty;
	}
	
	public IapID? GetIapIDFromProductIdentifier(string iapProductIdentifier) {
		for(int i = 0; i < _iapInfoMap._iaps.Length; i++){
			if(_iapInfoMap._iaps[i]._androidProductIdentifier == iapProductIdentifier){
				return _iapInfoMap._iaps[i]._iapID;
			}
		}
		UnityEngine.Debug.LogError("Unknown IAP!!!: " + iapProductIdentifier);
		return null;
	}
	
	public void Save(){
	    using (SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(m_saveKey)) {
			saveContext.Write(m_saveCheck, true);
			
			for(int i = 0; i < _iapInfoMap._iaps.Length; i++){
				// Keys come from the enum name, e.g. IapID.BigSky is stored under
				// "iapBigSkyOwned", so renaming an enum member leaves its saved flag unread.
				saveContext.Write("iap" + _iapInfoMap._iaps[i]._iapID + "Owned", _iapInfoMap._iaps[i]._owned);
			}
		}
	}
	
	public void Load(){
		using (SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(m_saveKey)) {
			for(int i = 0; i < _iapInfoMap._iaps.Length; i++){
				_iapInfoMap._iaps[i]._owned = saveContext.Read<bool>("iap" + _iapInfoMap._iaps[i]._iapID + "Owned");
			}
		}
	}
	
	/// <summary>
	/// Only takes effect when debug is enabled; flags change in memory and reach storage the next
	/// time Save runs.
	/// </summary>
	public void UnlockAllIaps(){
		if(Settings.Instance.DebugEnabled)
		for(int i = 0; i < _iapInfoMap._iaps.Length; i++){
			_iapInfoMap._iaps[i]._owned = true;
		}
	}
#region Receipt Verification
		
	void ReceiptValidationSuccess(uint transactionId, NetMessages.ValidateReceiptResponse response) {
		Utils.Log("Receipt was successfully validated");
		
		// Unknown transaction ids are only logged; a known one is removed before branching, so a
		// later reply for the same id hits the unknown branch.
		if(_receiptValidators.ContainsKey(transactionId)) {
			GooglePurchase purchase = _receiptValidators[transactionId];
			
			// Remove this receipt validator
			_receiptValidators.Remove(transactionId);
			
			if(response.is_valid) {
				Utils.Log("Receipt Validator is completing the purchase");
				CompletePurchase(purchase);
			} else {
				Utils.Log("Response Status: " + response.status);
				Utils.Log("Receipt Was Invalid");
				// PurchaseFailedEvent does not match "Invalid Receipt", so the user sees its
				// generic error text.
				PurchaseFailedEvent("Invalid Receipt");
			}
		} else {
			Utils.Log("No record of the given transaction id");
		}
	}
	
	void ReceiptValidationFailure(uint transactionId, Merge.Blade.Network.StreamError errorType) {
		Utils.Log("Could not connect to our server to validate receipt");
		
		if(_receiptValidators.ContainsKey(transactionId)) {
			GooglePurchase purchase = _receiptValidators[transactionId];
			
			// Remove this receipt validator
			_receiptValidators.Remove(transactionId);
	
			// The server could not be reached, so the receipt could not be
			// validated. Leave the transaction pending and award nothing.
			Utils.Log("Could not connect to server. Leaving Transaction Pending for " + purchase.productId);
			// Nothing is recorded as owned; "network" is mapped to the generic connection message.
			PurchaseFailedEvent("network");

			Utils.Log("Network.ErrorType: " + errorType);
		} else {
			Utils.Log("No record of the given transaction id");
		}
	}
	
#endregion

	void RewardConsumableItems(IapID iap) {
		// Goes through StoreUtils, which reads the type from the StoreSystem held by
		// GameStatus.Instance rather than from this instance.
		IapInfoMap.IapType iapType = StoreUtils.GetIapType(iap);
		// Consumable coin packs pay CoinPackCoins; among non-consumables only BigBuckBundlePack
		// pays coins, and any other ID rewards nothing.
		if(iapType != IapInfoMap.IapType.NonConsumable) {
			switch(iap) {
				case IapID.CoinPack01:
				case IapID.CoinPack02:
				case IapID.CoinPack03:
				case IapID.CoinPack04:
				case IapID.CoinPack05:
				case IapID.CoinPack06:
				case IapID.CoinPack00:
					GameStatus.Instance.CoinManager.EarnCoins(CoinUtils.CoinPackCoins(iap), true);
				break;
				default:
					UnityEngine.Debug.LogError("NOTHING WAS REWARDED BECAUSE THE IAP IS NOT SETUP TO REWARD ANYTHING!!");
				break;
			}
		} else if(iap == IapID.BigBuckBundlePack) {
			GameStatus.Instance.CoinManager.EarnCoins(CoinUtils.BigBuckBundleCoins(), true);
		}
	}
	
	void CompletePurchase(GooglePurchase gPurchase) {
		IapID? iapID = GetIapIDFromProductIdentifier(gPurchase.productId);
		
		if(iapID != null) {
			// Non-consumables finish here; consumables are only sent to be consumed, and their
			// reward and success callback come in ConsumePurchaseSucceededEvent.
			if(GetIapType((IapID)iapID) == IapInfoMap.IapType.NonConsumable) {
				NonConsumablePurchaseComplete((IapID)iapID);
				
				// Bundle coins are granted only while a purchase callback is pending, so marking
				// the bundle owned again during an inventory restore does not pay them twice.
				if(iapID == IapID.BigBuckBundlePack && iapID != null && _successCallback != null){
					RewardConsumableItems((IapID)iapID);
				}
				
				if(_successCallback != null) {
					_successCallback((IapID)iapID);
					_failCallback = null;
					_successCallback = null;
				} else if(_successCallback == null && _restoreSuccessCallback != null && _receiptValidators.Count == 0) {
					_restoreSuccessCallback();
					_restoreFailCallback = null;
					_restoreSuccessCallback = null;
				}
				
			} else {
				Utils.Log("Consuming IAP");
				GoogleIAB.consumeProduct(gPurchase.productId);
			}
		} else {
			Utils.Log("Unknown IAP cannot award items");
		}
	}
	
	#region IAB Events.
	void PurchaseFailedEvent(string message) {
		
		// Matching is case-insensitive; e.g. "User canceled." becomes "User Canceled Purchase.",
		// while "network" and any other message get the same generic text.
		if(message.ToLower().Equals("network")) {
			message = "There was an error with your purchase. Please check your Google Play Account or network settings and try again.";
		} else if(message.ToLower().Contains("user canceled.")) {
			message = "User Canceled Purchase.";
		} else {
			message = "There was an error with your purchase. Please check your Google Play Account or network settings and try again.";
		}
		
		if(_failCallback != null) {
			_failCallback(message);
			_failCallback = null;
			_successCallback = null;
		}
		
		Utils.Log("Purchase failed");
	}
	
	void PurchaseCancelledEvent(string message) {
		if(_failCallback != null) {
			_failCallback("Purchase canceled");
			_failCallback = null;
			_successCallback = null;
		}
		
		Utils.Log("Purchase canceled");
	}
	
	void BillingSupportedEvent() {
		Utils.Log("Billing Supported");
		_purchasingSupported = true;
		// Querying at once lets owned non-consumables and unconsumed consumables be settled and
		// prices filled in before any purchase.
		GoogleIAB.queryInventory(_productIdentifiers);
	}
	
	void BillingNotSupportedEvent(string message) {
		Utils.Log("Billing Not Supported");
		_purchasingSupported = false;
		GoogleIAB.unbindService();
	}
		
	void QueryInventorySucceededEvent(List<GooglePurchase> gPurchases, List<GoogleSkuInfo> gSkuInfos) {
		Utils.Log("Query Inventory Succeeded");
		
		foreach(GooglePurchase gPurchase in gPurchases) {
			
			// Only do all this stuff if gPurchase is purchased and not pending
			if(gPurchase.purchaseState == GooglePurchase.GooglePurchaseState.Purchased) {
				
				IapID? iap = GetIapIDFromProductIdentifier(gPurchase.productId);
				
				if(iap != null) {
					if(GetIapType((IapID)iap) == IapInfoMap.IapType.NonConsumable) {
						CompletePurchase(gPurchase);
					}
					// Finish pending purchasable consumable, we would do this on a
					// consumable only.
					else {
						// Consuming leads to ConsumePurchaseSucceededEvent, which grants the coins
						// for a purchase left unconsumed earlier.
						GoogleIAB.consumeProduct(gPurchase.productId);
					}
				} else {
					Utils.Log("Unknown IAP");
				}
			}
		}
		
		// CompletePurchase may already have fired and cleared the restore callback, so it runs at
		// most once per query, and before the prices below are updated.
		if(_restoreSuccessCallback != null) {
			_restoreSuccessCallback();
			_restoreFailCallback = null;
			_restoreSuccessCallback = null;
		}
		
		// Copies store prices and descriptions onto map entries by product id; SKUs not in the map
		// are ignored.
		foreach(GoogleSkuInfo gSkuInfo in gSkuInfos) {
			for(int i = 0; i < _iapInfoMap._iaps.Length; i++) {
				if(_iapInfoMap._iaps[i]._androidProductIdentifier == gSkuInfo.productId) {
					_iapInfoMap._iaps[i]._formattedPrice = gSkuInfo.price;
					_iapInfoMap._iaps[i]._description = gSkuInfo.description;
					break;
				}
			}
		}
	}
	
	void QueryInventoryFailedEvent(string message) {
		Utils.Log("Query Inventory Failed");
		Utils.Log("Error Message: " + message);
		
		_purchasingSupported = false;
		
		// A pending restore takes precedence; the purchase callback is told only when no restore
		// is waiting.
		if(_restoreFailCallback != null) {
			_restoreFailCallback(message);
			_restoreFailCallback = null;
			_restoreSuccessCallback = null;
		} else if(_failCallback != null) {
			_failCallback("Could not connect to the store.  Please try again later.");
			_failCallback = null;
			_successCallback = null;
		}
	}
	
	void PurchaseSucceededEvent(GooglePurchase gPurchase) {
		Utils.Log("Purchase Successful");
		
		// NOTE: If we are verifying the receipt, wait for
		// the PurchaseCompleteAwaitingVerificationEvent
		if(_verifyingReceipts == false) {
			Utils.Log("PurchaseSucceededEvent is completing the pruchase");
			CompletePurchase(gPurchase);
		}
	}
	
	void ConsumePurchaseSucceededEvent(GooglePurchase gPurchase) {
		Utils.Log("Consume Purchase Succeeded");

		IapID? iap = GetIapIDFromProductIdentifier(gPurchase.productId);
		
		if(iap != null) {
			// Coins are granted before either callback runs.
			RewardConsumableItems((IapID)iap);
			
			if(_successCallback != null) {
				_successCallback((IapID)iap);
				_failCallback = null;
				_successCallback = null;
			} else if(_successCallback == null && _restoreSuccessCallback != null && _receiptValidators.Count == 0) {
				_restoreSuccessCallback();
				_restoreFailCallback = null;
				_restoreSuccessCallback = null;
			}
		} else if(_failCallback != null) {
			_failCallback("Unknown IAP");
			_failCallback = null;
			_successCallback = null;
		}
	}
	
	void ConsumePurchaseFailedEvent(string message) {
		Utils.Log("Consume Purchase Failed");
		
		if(_failCallback != null) {
			_failCallback(message);
			_failCallback = null;
			_successCallback = null;
		}
	}
	
	void PurchaseCompleteAwaitingVerificationEvent(string purchaseData, string signature) {
		Utils.Log("Purchase Complete Awaiting Verification");
		
		Utils.Log("purchaseData: " + purchaseData);
		Utils.Log("signature: " + signature);
		
		// The purchase JSON's fields plus the signature and raw string are copied into the
		// object-valued dictionary the GooglePurchase constructor takes; Dictionary.Add throws if
		// purchaseData already has a signature or originalJson key.
		JSONObject json = new JSONObject(purchaseData);
		
		Dictionary<string,string> info = json.ToDictionary();
		
		info.Add("signature", signature);
		info.Add("originalJson", purchaseData);
		
		Dictionary<string, object> genericInfo = new Dictionary<string, object>();
		foreach(KeyValuePair<string, string> keyValuePair in info) {
			genericInfo.Add(keyValuePair.Key, keyValuePair.Value);
		}

		GooglePurchase purchase = new GooglePurchase(genericInfo);
		CompletePurchase(purchase);
	}
	#endregion
}
