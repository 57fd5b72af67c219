// Stand-in for Prime31's Etcetera plug-in (Android), the members the game uses: progress dialogs
// (nothing is shown) and local notifications, which are kept in scheduledNotifications until
// cancelled.
using System.Collections.Generic;

public static class EtceteraAndroid
{
	public sealed class ScheduledNotification
	{
		public readonly int id;
		public readonly long secondsFromNow;
		public readonly string title;
		public readonly string subtitle;
		public readonly string tickerText;
		public readonly string extraData;

		internal ScheduledNotification(int id, long secondsFromNow, string title, string subtitle, string tickerText, string extraData)
		{
			this.id = id;
			this.secondsFromNow = secondsFromNow;
			this.title = title;
			this.subtitle = subtitle;
			this.tickerText = tickerText;
			this.extraData = extraData;
		}
	}

	/// <summary>
	/// The notifications scheduled and not cancelled, in the order they were scheduled.
	/// </summary>
	public static readonly List<ScheduledNotification> scheduledNotifications = new List<ScheduledNotification>();

	static int s_lastId = 0;

	public static void showProgressDialog(string title, string message)
	{
	}

	public static void hideProgressDialog()
	{
	}

	/// <summary>
	/// Keeps the notification and returns its id (1, 2, 3... in this run).
	/// </summary>
	public static int scheduleNotification(long secondsFromNow, string title, string subtitle, string tickerText, string extraData)
	{
		int id = ++s_lastId;
		scheduledNotifications.Add(new ScheduledNotification(id, secondsFromNow, title, subtitle, tickerText, extraData));
		return id;
	}

	public static void cancelNotification(int notificationId)
	{
		scheduledNotifications.RemoveAll(n => n.id == notificationId);
	}
}
