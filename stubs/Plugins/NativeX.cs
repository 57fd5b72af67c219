// Stand-in for the NativeX SDK (ads, offer wall, currency): NativeXCore, NativeXHandler,
// NativeXAndroid, NativeXiOS, NativeXAdPlacement, NativeXCurrencyData, NativeXBalance. There is no
// SDK: initialization reports, on the next frame, e_didSDKinitialize(false); no ad is fetched or
// shown, no action is recorded and no currency is ever transferred.
using System;
using System.Collections.Generic;
using UnityEngine;

// Events the stand-in never raises (success, data arriving) are declared for the game to subscribe to.
#pragma warning disable 0067

public enum NativeXAdPlacement
{
	GAMELAUNCH = 0,
	MAINMENU = 1,
	STOREOPEN = 2,
	LEVELCOMPLETE = 3,
	PLAYERLEVELUP = 4,
}

public class NativeXAndroid
{
	public NativeXAndroid(int androidApplicationId, string packageName, string appName, string publisherUserId)
	{
	}
}

public class NativeXiOS
{
	public NativeXiOS(int iosApplicationId, string appName, string publisherUserId)
	{
	}
}

public class NativeXBalance
{
	public int Amount;

	public string getAmount()
	{
		return Amount.ToString();
	}
}

public class NativeXCurrencyData
{
	public List<NativeXBalance> balances = new List<NativeXBalance>();
}

public static class NativeXCore
{
	public static bool useGenericRedemptionAlerts;

	public static void initialization(NativeXAndroid android, NativeXiOS ios)
	{
		PluginCallbacks.Post(() => NativeXHandler.RaiseDidSDKInitialize(false));
	}

	public static void fetchAd(NativeXAdPlacement placement)
	{
	}

	public static void fetchAd(string customPlacement)
	{
	}

	public static void showAd(NativeXAdPlacement placement)
	{
	}

	public static void showAd(string customPlacement)
	{
	}

	public static void actionTaken(int androidActionId, int iosActionId)
	{
	}
}

/// <summary>
/// The scene object the SDK raises its callbacks through (the game adds it); the callbacks are
/// static events.
/// </summary>
public class NativeXHandler : MonoBehaviour
{
	public static event Action<bool> e_didSDKinitialize;
	public static event Action<NativeXCurrencyData> e_balanceTransfered;
	public static event Action<string> e_didAdLoad;
	public static event Action<string> e_actionCompleted;
	public static event Action<string> e_actionFailed;
	public static event Action<bool> e_userLeavingApplication;
	public static event Action<string> e_adDidExpire;

	// Subscribers hold for one launch: EngineHost.Reset drops them.
	static NativeXHandler()
	{
		EngineHost.OnReset(() =>
		{
			e_didSDKinitialize = null;
			e_balanceTransfered = null;
			e_didAdLoad = null;
			e_actionCompleted = null;
			e_actionFailed = null;
			e_userLeavingApplication = null;
			e_adDidExpire = null;
		});
	}

	internal static void RaiseDidSDKInitialize(bool didInitialize)
	{
		Action<bool> handler = e_didSDKinitialize;
		if (handler != null) handler(didInitialize);
	}
}
