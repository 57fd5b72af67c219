/*
 * Wraps the Android Localytics plugin in a static facade that tracks whether a session is open.
 * StartSession picks an API key by build type and does nothing while a session is open, and
 * EndSession closes a session only if one is open. Each tag method first starts a session if
 * needed, then turns its enum into a string through LocalyticsUtils and passes it to
 * LocalyticsAndroid, logging when _showDebug is set. The single-attribute TagEvent builds a
 * one-entry dictionary and hands it to the dictionary overload. Three private notification
 * handlers tag the daily-bonus event when notification text contains "Daily Bonus".
 */
using UnityEngine;
using System.Collections.Generic;

public static class LocalyticsSystem {
	
	/// <summary>
	/// StartSession sets this only after LocalyticsAndroid.startSession returns, and EndSession
	/// clears it, so repeated starts or ends are ignored.
	/// </summary>
	static bool _sessionStarted = false;
	/// <summary>
	/// When true, every start, end and tag is echoed to the Unity log, including each attribute
	/// pair.
	/// </summary>
	public static bool _showDebug = false;
	
	private static string _androidDevelopmentBuildApiKey = "YOUR_DEVELOPMENT_API_KEY";
	private static string _androidStagingBuildApiKey = "YOUR_STAGING_API_KEY";
	private static string _androidProductionBuildApiKey = "YOUR_PRODUCTION_API_KEY";

	//starts a localytics session
	public static void StartSession()
	{
		if(!_sessionStarted)
		{
			string apiKey = string.Empty;
			// Development builds and the editor use the development key, and every other build
			// uses the production key.
			if(Debug.isDebugBuild)
			{
				apiKey = _androidDevelopmentBuildApiKey;
			}
			else
			{
				apiKey = _androidProductionBuildApiKey;
			}
			LocalyticsAndroid.startSession(apiKey);
			
			if(_showDebug)
			{
				Debug.Log ("Starting Localytics Session");
			}
			// Setting the flag here makes later calls, including the lazy starts in the tag
			// methods, skip startSession.
			_sessionStarted = true;
		}
	}
	
	//ends a localytics session
	public static void EndSession()
	{
		if(_sessionStarted)
		{
			LocalyticsAndroid.endSession();
			_sessionStarted = false;
			
			if(_showDebug)
			{
				Debug.Log ("Ending Localytics Session");
			}
		}
	}
	
	//used to tag a localytics event without any attributes
	public static void TagEvent(LocalyticsEvents localyticsEvent)
	{
		if(!_sessionStarted)
		{
			StartSession();
			if(!_sessionStarted)
			{
				Debug.LogError("Localytic session could not be started.");
				return;
			}
		}

		string eventString = LocalyticsUtils.GetStringForEvent(localyticsEvent);
		
		LocalyticsAndroid.tagEvent(eventString);
		if(_showDebug)
		{
			Debug.Log ("Tagging Event With No Dictionary: " + eventString);
		}
	}
	
	//used to tag a localytics event with one attribute
	public static void TagEvent(LocalyticsEvents localyticsEvent, LocalyticsAttributes attribute, string attributeValue)
	{
		Dictionary<string,string> localyticDictionary = new Dictionary<string, string>();
		// The attribute enum becomes the string key, and the value is passed through unchanged.
		localyticDictionary.Add(LocalyticsUtils.GetStringForAttribute(attribute), attributeValue);
		TagEvent(localyticsEvent, localyticDictionary);
	}
	
	//used to tag a localytics event with a dictionary of attributes
	public static void TagEvent(LocalyticsEvents localyticsEvent, Dictionary<string,string> attributeDictionary)
	{
		if(!_sessionStarted)
		{
			StartSession();
			if(!_sessionStarted)
			{
				Debug.LogError("Localytic session could not be started.");
				return;
			}
		}
		
		string eventString = LocalyticsUtils.GetStringForEvent(localyticsEvent);
		
		// The caller's dictionary is sent as given, and the debug loop below reads the same
		// instance.
		LocalyticsAndroid.tagEventWithAttributes(eventString, attributeDictionary);
		
		if(_showDebug)
		{
			Debug.Log ("Tagging Event: " + eventString + " With Dictionary");
			foreach(KeyValuePair<string,string> attribute in attributeDictionary)
			{
				Debug.Log ("Attribute: " + attribute.Key + " and Value: " + attribute.Value);
			}
		}
	}
	
	//used to tag a localytics screen
	public static void TagScreen(LocalyticsScreens localyticsScreen)
	{
		if(!_sessionStarted)
		{
			StartSession();
			if(!_sessionStarted)
			{
				Debug.LogError("Localytic session could not be started.");
				return;
			}
		}
		
		string screenString = LocalyticsUtils.GetStringForScreen(localyticsScreen);
		
		LocalyticsAndroid.tagScreen(screenString);
		
		if(_showDebug)
		{
			Debug.Log ("Tagging Screen: " + screenString);
		}
	}
	

	
	//This section is for Localytics Notifications
	private static void RemoteNotificationReceivedAtLaunchEvent(System.Collections.IDictionary dictionary)
	{		
		// Only the values are scanned. The first one whose text contains "Daily Bonus" tags the
		// event once and stops the loop, so a second match does not tag it again.
		foreach (object remoteNotificationValue in dictionary.Values)
		{
			if(remoteNotificationValue.ToString().Contains("Daily Bonus") == true)
			{
				TagEvent(LocalyticsEvents.LocalyticEvent_OpenedAppAfterDailyBonusNotification);
				return;
			}
		}
	}
	
	private static void RemoteNotificationReceivedEvent(System.Collections.IDictionary dictionary)
	{		
		foreach (object remoteNotificationValue in dictionary.Values)
		{
			if(remoteNotificationValue.ToString().Contains("Daily Bonus") == true)
			{
				TagEvent(LocalyticsEvents.LocalyticEvent_OpenedAppAfterDailyBonusNotification);
				return;
			}
		}
	}
	
	private static void NotificationReceivedEvent(string notificationMessage)
	{
		// Unlike the two dictionary handlers, this one checks a plain message string.
		if(notificationMessage.Contains("Daily Bonus") == true)
		{
			TagEvent(LocalyticsEvents.LocalyticEvent_OpenedAppAfterDailyBonusNotification);
		}
	}
}
