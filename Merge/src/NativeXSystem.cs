/*
 * Wraps the NativeX ad SDK. The constructor ensures that a persistent "NativeXHandler" object with
 * its handler component exists, subscribes to the handler's static events and starts the SDK for
 * both Android and iOS. Fetch, show and action calls are only logged until the initialize callback
 * reports success. Redeemed balances are credited as coins, and completing or expiring either
 * free-coin placement triggers a fresh fetch.
 */
using System;
using UnityEngine;

public class NativeXSystem
{
	private bool _didInitialize;
	
	public NativeXSystem(string appName, int androidApplicationId, int iosApplicationId, string packageName, bool enableLogging, string publisherUserId)
	{
		_CreateHandler();
		
		NativeXCore.useGenericRedemptionAlerts = true;
		
		//Call backs
		NativeXHandler.e_didSDKinitialize += _OnSDKInitialize;
		// The callbacks are subscribed before initialization is called, so the initialize result
		// has a listener when it arrives.
		NativeXHandler.e_balanceTransfered += _OnBalanceTransferred;
		NativeXHandler.e_didAdLoad += _DidAdLoad;
		NativeXHandler.e_actionCompleted += _ActionCompleted;
		NativeXHandler.e_actionFailed += _ActionFailed;
		NativeXHandler.e_userLeavingApplication += _UserLeavingApplication;
		NativeXHandler.e_adDidExpire += _AdDidExpire;
		
		//Initialize Platform
		NativeXAndroid android = new NativeXAndroid(androidApplicationId, packageName, appName, publisherUserId);
		NativeXiOS ios = new NativeXiOS(iosApplicationId, appName, publisherUserId);		
		NativeXCore.initialization(android, ios);
	}
	
	public bool IsInitialized()
	{
		return _didInitialize;
	}
		
	public void FetchAd(NativeXAdPlacement placement)
	{
		Debug.Log("NativeX: FetchAd(\"" + placement.ToString() + "\")");
		// This stays a no-op until _OnSDKInitialize receives true.
		if(_didInitialize){NativeXCore.fetchAd(placement);}
	}
	
	public void FetchAd(string customPlacement)
	{
		Debug.Log("NativeX: FetchAd(\"" + customPlacement + "\")");
		if(_didInitialize){NativeXCore.fetchAd(customPlacement);}
	}
	
	public void ShowAd(NativeXAdPlacement placement)
	{
		Debug.Log("NativeX: ShowAd(\"" + placement.ToString() + "\")");
		if(_didInitialize)
		{
			Debug.Log("ShowingAd default after initialize");
			NativeXCore.showAd(placement);
		}
	}
	
	public void ShowAd(string customPlacement)
	{
		Debug.Log("NativeX: ShowAd(\"" + customPlacement + "\")");
		if(_didInitialize)
		{
			Debug.Log("ShowingAd custom after initialize");
			NativeXCore.showAd(customPlacement);
		}
	}
	
	public void ActionTaken(int androidActionId, int iosActionId)
	{
		if(_didInitialize){NativeXCore.actionTaken(androidActionId,iosActionId);}
	}
	
	private void _CreateHandler()
	{
		// Reuses an existing handler object and component, so building the system again does not
		// duplicate them.
		GameObject obj = GameObject.Find("NativeXHandler");
		if(obj == null)
		{
			obj = new GameObject("NativeXHandler");
			GameObject.DontDestroyOnLoad(obj);
		}
		
		NativeXHandler handler = obj.GetComponent<NativeXHandler>();
		if(handler == null)
		{
			obj.AddComponent<NativeXHandler>();
		}
	}
	
	private void _OnSDKInitialize(bool didInitialize)
	{
		Debug.Log("NativeX: SDK intialized? " + didInitialize);
		// A false result leaves every fetch, show and action call disabled.
		_didInitialize = didInitialize;
	}
	
	
	private void _OnBalanceTransferred(NativeXCurrencyData currencyData)
	{
		foreach(NativeXBalance balance in currencyData.balances)
		{
			Debug.Log("NativeX: Redeemed coins: " + balance.getAmount());
			
			// Credits each balance in the transfer separately.
			GameStatus.Instance.CoinManager.EarnCoins(balance.Amount, true);
		}
	}
	
	private void _DidAdLoad(string ad)
	{
		Debug.Log("NativeX: Ad Did Load: " + ad);
	}
	
	private void _ActionCompleted(string action)
	{
		Debug.Log("NativeX: Action Complete: " + action);
		
		// Completing a free-coin placement fetches a replacement, so the next show has an ad
		// ready.
		if(action == "FreeCoins_MainMenu" || action == "FreeCoins_Store")
		{
			FetchAd(action);
		}
	}
	
	private void _ActionFailed(string action)
	{
		Debug.Log("NativeX: Action Failed: " + action);
	}
	
	private void _UserLeavingApplication(bool leaving)
	{
		Debug.Log("NativeX: User Leaving: " + leaving.ToString());
	}
	
	private void _AdDidExpire(string ad)
	{
		Debug.Log("NativeX: Ad Expired: " + ad);
		
		//Load again. Don't keep an expired, unclicked ad forever
		if(ad == "FreeCoins_MainMenu" || ad == "FreeCoins_Store")
		{
			FetchAd(ad);
		}
	}
}
