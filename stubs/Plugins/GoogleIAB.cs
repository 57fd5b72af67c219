// Stand-in for Prime31's Google In-App Billing plug-in (Android): GoogleIAB, GoogleIABManager,
// GooglePurchase, GoogleSkuInfo. Billing answers unpaid: the service reports itself available, the
// inventory holds nothing bought and no product details, a purchase fails and so does consuming.
// No key or signature is checked, and no success event is ever raised. Answers arrive on the next
// frame, as the plug-in's do.
using System;
using System.Collections.Generic;
using UnityEngine;

// Events the stand-in never raises (success, data arriving) are declared for the game to subscribe to.
#pragma warning disable 0067

public static class GoogleIAB
{
	public static void init(string publicKey)
	{
		PluginCallbacks.Post(GoogleIABManager.RaiseBillingSupported);
	}

	public static void setAutoVerifySignatures(bool shouldVerify)
	{
	}

	public static void enableLogging(bool shouldEnable)
	{
	}

	public static void unbindService()
	{
	}

	public static void queryInventory(string[] skus)
	{
		PluginCallbacks.Post(GoogleIABManager.RaiseEmptyInventory);
	}

	public static void purchaseProduct(string sku)
	{
		PluginCallbacks.Post(() => GoogleIABManager.RaisePurchaseFailed("Purchase failed: no billing service in this build (" + sku + ")"));
	}

	public static void consumeProduct(string sku)
	{
		PluginCallbacks.Post(() => GoogleIABManager.RaiseConsumePurchaseFailed("Consume failed: " + sku + " is not owned"));
	}
}

public static class GoogleIABManager
{
	public static event Action billingSupportedEvent;
	public static event Action<string> billingNotSupportedEvent;
	public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
	public static event Action<string> queryInventoryFailedEvent;
	public static event Action<string, string> purchaseCompleteAwaitingVerificationEvent;
	public static event Action<GooglePurchase> purchaseSucceededEvent;
	public static event Action<string> purchaseFailedEvent;
	public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
	public static event Action<string> consumePurchaseFailedEvent;

	// Subscribers hold for one launch: EngineHost.Reset drops them.
	static GoogleIABManager()
	{
		EngineHost.OnReset(() =>
		{
			billingSupportedEvent = null;
			billingNotSupportedEvent = null;
			queryInventorySucceededEvent = null;
			queryInventoryFailedEvent = null;
			purchaseCompleteAwaitingVerificationEvent = null;
			purchaseSucceededEvent = null;
			purchaseFailedEvent = null;
			consumePurchaseSucceededEvent = null;
			consumePurchaseFailedEvent = null;
		});
	}

	internal static void RaiseBillingSupported()
	{
		Action handler = billingSupportedEvent;
		if (handler != null) handler();
	}

	internal static void RaiseEmptyInventory()
	{
		Action<List<GooglePurchase>, List<GoogleSkuInfo>> handler = queryInventorySucceededEvent;
		if (handler != null) handler(new List<GooglePurchase>(), new List<GoogleSkuInfo>());
	}

	internal static void RaisePurchaseFailed(string error)
	{
		Action<string> handler = purchaseFailedEvent;
		if (handler != null) handler(error);
	}

	internal static void RaiseConsumePurchaseFailed(string error)
	{
		Action<string> handler = consumePurchaseFailedEvent;
		if (handler != null) handler(error);
	}
}

public class GooglePurchase
{
	public enum GooglePurchaseState
	{
		Purchased = 0,
		Canceled = 1,
		Refunded = 2,
	}

	public string productId { get; private set; }
	public GooglePurchaseState purchaseState { get; private set; }

	/// <summary>
	/// Reads "productId" and "purchaseState" (a number, as Google sends it) from the purchase's
	/// fields; a missing or unreadable state counts as Canceled.
	/// </summary>
	public GooglePurchase(Dictionary<string, object> dict)
	{
		object value;
		if (dict.TryGetValue("productId", out value) && value != null)
		{
			productId = value.ToString();
		}

		int state;
		purchaseState = (dict.TryGetValue("purchaseState", out value) && value != null && int.TryParse(value.ToString(), out state))
			? (GooglePurchaseState)state
			: GooglePurchaseState.Canceled;
	}
}

public class GoogleSkuInfo
{
	public string productId { get; private set; }
	public string price { get; private set; }
	public string description { get; private set; }
}
