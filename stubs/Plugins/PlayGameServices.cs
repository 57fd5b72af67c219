// Stand-in for Prime31's Play Game Services plug-in (Android): PlayGameServices, GPGManager,
// GPGPlayerInfo. Sign-in reports no signed-in player: authenticate() ends, on the next frame, in
// authenticationFailedEvent; the local player has no name; achievements are not recorded.
using System;
using UnityEngine;

// Events the stand-in never raises (success, data arriving) are declared for the game to subscribe to.
#pragma warning disable 0067

public static class PlayGameServices
{
	public static void init(string clientId, bool requestAppStateScope, bool fetchMetadataAfterAuthentication, bool pauseUnityWhileShowingFullScreenViews)
	{
	}

	public static void authenticate()
	{
		PluginCallbacks.Post(() => GPGManager.RaiseAuthenticationFailed("No Google Play Games service: no player is signed in"));
	}

	public static GPGPlayerInfo getLocalPlayerInfo()
	{
		return new GPGPlayerInfo();
	}

	public static void unlockAchievement(string achievementId, bool showsCompletionNotification)
	{
	}
}

public static class GPGManager
{
	public static event Action<string> authenticationSucceededEvent;
	public static event Action<string> authenticationFailedEvent;

	// Subscribers hold for one launch: EngineHost.Reset drops them.
	static GPGManager()
	{
		EngineHost.OnReset(() =>
		{
			authenticationSucceededEvent = null;
			authenticationFailedEvent = null;
		});
	}

	internal static void RaiseAuthenticationFailed(string error)
	{
		Action<string> handler = authenticationFailedEvent;
		if (handler != null) handler(error);
	}
}

public class GPGPlayerInfo
{
	public string name { get; private set; }

	internal GPGPlayerInfo()
	{
		name = string.Empty;
	}
}
