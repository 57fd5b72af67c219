/*
 * Schedules local reminders through the Android plugin when the app pauses and cancels them on
 * resume, keeping their IDs for cancellation. It also handles remote push registration.
 * RegisterForRemoteNotifications moves the state from Idle to WaitingForToken. The token event
 * moves it to RegisteringToken while the token is sent through Notification, and the server reply
 * returns it to Idle. _OnLogin must run first, since it sets the logged-in flag, builds the
 * Notification object and subscribes to the messaging events.
 */
using Prime31;
using Merge.Blade.Network;
using System.Collections.Generic;
using System;
using UnityEngine;

public sealed class NotificationSystem
{
	public bool AreNotificationsEnabled { get; private set; }

	public bool IsBusy
	{
		get
		{
			return (State.Idle != _currentState);
		}
	}

	public void ScheduleLocalNotifications()
	{
		TournamentSystem tournamentSystem = NetworkAccount.Instance.TournamentSystem;

		const int kNumDailyReminders = 3;
		// Daily reminders fire 1, 2 and 3 days ahead (86400, 172800 and 259200 seconds); weekly
		// ones fire at 1, 2 and 3 weeks.
		for (int index = 0; index < kNumDailyReminders; ++index)
		{
			_notificationIds.Add(EtceteraAndroid.scheduleNotification(kDayInSeconds * (index + 1), "Don't forget to collect your Daily Bonus!", "Play Big Buck Hunter Pro", string.Empty, string.Empty));
		}

		const int kNumWeeklyReminders = 3;
		for (int index = 0; index < kNumWeeklyReminders; ++index)
		{
			_notificationIds.Add(EtceteraAndroid.scheduleNotification(kWeekInSeconds * (index + 1), "It's a great day for Hunting!", "Play Big Buck Hunter Pro", string.Empty, string.Empty));
		}

		// Tournament reminders use the player's class for the USBeginners adventure and need at
		// least one class entry.
		if (tournamentSystem.PlayerClasses.Count > 0)
		{
			TournamentEntry entry = tournamentSystem.GetAvailableTournament(tournamentSystem.GetAvailableIdByAdventureAndClass(AdventureID.USBeginners, tournamentSystem.PlayerClasses[AdventureID.USBeginners]));
			TimeSpan timeSpan = tournamentSystem.GetAvailableTournamentTimeLeft(entry.Id);

			DateTime endTime = DateTime.UtcNow.Add(timeSpan);

			for (int index = 0; index < kNumWeeklyReminders; ++index)
			{
				// Each delay is the time left plus whole weeks: with two days left, the delays are
				// 172800, 777600 and 1382400 seconds.
				_notificationIds.Add(EtceteraAndroid.scheduleNotification((long)DateTime.UtcNow.Add(timeSpan).Subtract(DateTime.UtcNow).TotalSeconds + index * kWeekInSeconds, "Big Buck Hunter Pro TE", "A new Tournament starts today.  Enter to win coins!", string.Empty, string.Empty));
			}

			// Only when more than a day remains does a reminder fire one day before the end.
			if (timeSpan.TotalDays > 1.0)
			{
				_notificationIds.Add(EtceteraAndroid.scheduleNotification((long)(endTime.Subtract(new TimeSpan(1, 0, 0, 0)).Subtract(DateTime.UtcNow).TotalSeconds), "Big Buck Hunter Pro TE", "This is the last day for this week's Tournament.  Don't forget to enter!", string.Empty, string.Empty));
			}

			TimeSpan entryTimeSpan = tournamentSystem.GetAvailableTournamentTotalTime(entry.Id);

			// This is the tournament's midpoint: with 7 days total and 5 left, it lies 3.5 days
			// before the end, so the reminder is scheduled 129600 seconds from now. It is skipped
			// once the midpoint has passed.
			DateTime startTime = endTime.Subtract(new TimeSpan(0, 0, (int)(entryTimeSpan.TotalSeconds * 0.5)));
			if (DateTime.UtcNow < startTime)
			{
				_notificationIds.Add(EtceteraAndroid.scheduleNotification((long)startTime.Subtract(DateTime.UtcNow).TotalSeconds, "Big Buck Hunter Pro TE", "Have you entered this week's Tournament?  Don't miss out!", string.Empty, string.Empty));
			}
		}
	}

	public void CancelLocalNotifications()
	{
		foreach (int id in _notificationIds)
		{
			EtceteraAndroid.cancelNotification(id);
		}
	}

	/// <summary>
	/// Ignored until _OnLogin has run; IsBusy stays true from here until a registration result
	/// returns the state to Idle.
	/// </summary>
	public void RegisterForRemoteNotifications()
	{
		if (_isLoggedIn)
		{
			GoogleCloudMessaging.register(kRemoteApplicationId);
			_currentState = State.WaitingForToken;
		}
	}

	public void CheckForNotifications()
	{
		GoogleCloudMessaging.checkForNotifications();
	}

	private void RemoteRegistrationSucceededEvent(string message)
	{
		LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_PushNotificationPreferences, LocalyticsAttributes.LocalyticAttribute_AllowPushNotifications, "Yes");
	}

	private void RemoteRegistrationFailedEvent(string message)
	{
		LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_PushNotificationPreferences, LocalyticsAttributes.LocalyticAttribute_AllowPushNotifications, "No");
	}

	public NotificationSystem()
	{
		_currentState = State.Idle;
		CancelLocalNotifications();
	}

	public void _OnLogin()
	{
		_isLoggedIn = true;

		// The set-switch handlers passed here do nothing.
		Notification.Callbacks callbacks = new Notification.Callbacks(_OnRegisterSuccess, _OnRegisterNetworkFailure, _OnSetSwitchSuccess, _OnSetSwitchFailure, _OnSetSwitchNetworkFailure);
		_notification = new Notification(NetworkAccount.Instance.NetworkSystem, callbacks);

		GoogleCloudMessagingManager.notificationReceivedEvent += _OnNotificationReceivedEvent;
		GoogleCloudMessagingManager.registrationSucceededEvent += _OnRemoteRegistrationSuccess;
		GoogleCloudMessagingManager.registrationFailedEvent += _OnRemoteRegistrationFailure;
	}

	private void _OnRemoteRegistrationSuccess(string token)
	{
		_notification.RegisterToken(token);
		_currentState = State.RegisteringToken;
	}

	private void _OnRemoteRegistrationFailure(string token)
	{
		Debug.Log("RemoteRegistrationFailed: " + token);
		_currentState = State.Idle;
	}

	/// <summary>
	/// An unexpected state is only logged; the state returns to Idle either way.
	/// </summary>
	private void _OnRegisterSuccess()
	{
		if (_currentState != State.RegisteringToken)
		{
			Debug.Log("Unexpected state [" + _currentState + "]");
		}

		_currentState = State.Idle;
	}

	private void _OnRegisterNetworkFailure(StreamError errorType)
	{
		if (_currentState != State.RegisteringToken)
		{
			Debug.Log("Unexpected state [" + _currentState + "]");
		}

		Debug.Log("Notification System failed to register token");
		_currentState = State.Idle;
	}

	private void _OnNotificationReceivedEvent(Dictionary<string, object> dict)
	{
		Utils.Log(dict);
	}
	private void _OnSetSwitchSuccess() { }
	private void _OnSetSwitchFailure(uint switchCount) { }
	private void _OnSetSwitchNetworkFailure(StreamError errorType) { }

	private enum State
	{
		Idle,
		WaitingForToken,
		RegisteringToken
	}

	private const int kNumSwitches = 4;

	private const int kNumDailyReminders = 3;
	private const int kNumWeeklyReminders = 3;

	private const int kDayInSeconds = 60 * 60 * 24;
	private const int kWeekInSeconds = 60 * 60 * 24 * 7;

	private const string kRemoteApplicationId = "YOUR_GCM_SENDER_ID";

	private State _currentState;
	private Notification _notification = null;
	private List<int> _notificationIds = new List<int>();
	private bool _isLoggedIn;
}
