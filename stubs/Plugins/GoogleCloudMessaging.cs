// Stand-in for Prime31's Google Cloud Messaging plug-in (Android): GoogleCloudMessaging,
// GoogleCloudMessagingManager. Registration fails (registrationFailedEvent on the next frame) and
// no notification is ever received.
using System;
using System.Collections.Generic;
using UnityEngine;

// Events the stand-in never raises (success, data arriving) are declared for the game to subscribe to.
#pragma warning disable 0067

public static class GoogleCloudMessaging
{
	public static void register(string gcmSenderId)
	{
		PluginCallbacks.Post(() => GoogleCloudMessagingManager.RaiseRegistrationFailed("No Google Cloud Messaging service: registration failed"));
	}

	public static void checkForNotifications()
	{
	}
}

public static class GoogleCloudMessagingManager
{
	public static event Action<Dictionary<string, object>> notificationReceivedEvent;
	public static event Action<string> registrationSucceededEvent;
	public static event Action<string> registrationFailedEvent;

	// Subscribers hold for one launch: EngineHost.Reset drops them.
	static GoogleCloudMessagingManager()
	{
		EngineHost.OnReset(() =>
		{
			notificationReceivedEvent = null;
			registrationSucceededEvent = null;
			registrationFailedEvent = null;
		});
	}

	internal static void RaiseRegistrationFailed(string error)
	{
		Action<string> handler = registrationFailedEvent;
		if (handler != null) handler(error);
	}
}
