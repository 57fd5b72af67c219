// Stand-in for the Localytics analytics plug-in (Android binding): nothing is sent anywhere; the
// session flag, the tagged events (with their attributes) and the tagged screens are kept in
// public static members a test can read.
using System.Collections.Generic;

public static class LocalyticsAndroid
{
	public sealed class TaggedEvent
	{
		public readonly string name;
		/// <summary>A copy of the attributes given, or null for tagEvent.</summary>
		public readonly Dictionary<string, string> attributes;

		internal TaggedEvent(string name, Dictionary<string, string> attributes)
		{
			this.name = name;
			this.attributes = attributes;
		}
	}

	public static bool isSessionOpen { get; private set; }

	public static readonly List<TaggedEvent> taggedEvents = new List<TaggedEvent>();
	public static readonly List<string> taggedScreens = new List<string>();

	public static void startSession(string apiKey)
	{
		isSessionOpen = true;
	}

	public static void endSession()
	{
		isSessionOpen = false;
	}

	public static void tagEvent(string eventName)
	{
		taggedEvents.Add(new TaggedEvent(eventName, null));
	}

	public static void tagEventWithAttributes(string eventName, Dictionary<string, string> attributes)
	{
		taggedEvents.Add(new TaggedEvent(eventName, (attributes != null) ? new Dictionary<string, string>(attributes) : null));
	}

	public static void tagScreen(string screenName)
	{
		taggedScreens.Add(screenName);
	}
}
