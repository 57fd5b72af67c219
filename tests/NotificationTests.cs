using System;
using System.Linq;
using NetMessages;
using UnityEngine;
using Xunit;
using StandIn = BladeServer.Server;

// Notifications: when the game goes to the background the engine sends OnApplicationPause
// (true) to NetworkAccount, which schedules the local reminders through the notification plug-in
// (its stand-in keeps them in EtceteraAndroid.scheduledNotifications); back in the foreground
// (false) they are cancelled.
public class NotificationTests : GameTest
{
	const long Day = 86400, Week = 7 * Day;

	public NotificationTests()
	{
		EtceteraAndroid.scheduledNotifications.Clear();
	}

	static void Pause(bool paused)
	{
		NetworkAccount.Instance.gameObject.SendMessage("OnApplicationPause", paused);
	}

	static long[] Scheduled()
	{
		return EtceteraAndroid.scheduledNotifications.Select(n => n.secondsFromNow).ToArray();
	}

	[Fact]
	public void RemindersAreScheduledInTheBackgroundAndCancelledInTheForeground()
	{
		Frames(2);
		Pause(true);
		// Daily-bonus reminders after 1, 2 and 3 days, hunting reminders after 1, 2 and 3 weeks.
		Assert.Equal(new[] { Day, 2 * Day, 3 * Day, Week, 2 * Week, 3 * Week }, Scheduled());
		Pause(false);
		Assert.Empty(EtceteraAndroid.scheduledNotifications);

		// The next time in the background: the same six again, not twelve; all gone on return.
		Pause(true);
		Assert.Equal(6, Scheduled().Length);
		Pause(false);
		Assert.Empty(EtceteraAndroid.scheduledNotifications);
	}

	[Fact]
	public void WithTheTournamentsLoadedTheirRemindersFollowTheRunningOnesEnd()
	{
		// The stand-in server's weekly tournament started a day ago and ends in six days.
		using StandIn server = new StandIn();
		StandInLogin.LogIn(server);
		TournamentSystem tournaments = NetworkAccount.Instance.TournamentSystem;
		tournaments._OnLogin();
		Status? loaded = null;
		tournaments.RefreshAvailableSchedules(s => tournaments.RefreshPlayerClasses(c => loaded = c));
		StandInLogin.Until(() => loaded != null);

		Pause(true);
		long[] tournament = Scheduled().Skip(6).ToArray();
		long[] expected = { 6 * Day, 6 * Day + Week, 6 * Day + 2 * Week, 5 * Day, (long)(2.5 * Day) };
		Assert.Equal(expected.Length, tournament.Length);
		for (int i = 0; i < expected.Length; i++)
			Assert.InRange(tournament[i], expected[i] - 10, expected[i]);
		Pause(false);
		Assert.Empty(EtceteraAndroid.scheduledNotifications);
	}
}
