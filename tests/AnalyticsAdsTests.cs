using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// Analytics and ads: the game tags Localytics events with their attributes
// (LocalyticsSystem; the plug-in stand-in keeps them in LocalyticsAndroid.taggedEvents), and the
// NativeX SDK stand-in never initializes: no ad is shown and no coins are granted.
public class AnalyticsAdsTests : GameTest
{
	static string Event(LocalyticsEvents e)
	{
		return LocalyticsUtils.GetStringForEvent(e);
	}

	static string Attribute(LocalyticsAttributes a)
	{
		return LocalyticsUtils.GetStringForAttribute(a);
	}

	// The events tagged since the last call, as "name" or "name {key=value, ...}".
	static string[] Tagged()
	{
		string[] tagged = LocalyticsAndroid.taggedEvents.Select(e => e.name + (e.attributes == null ? "" : " {" + string.Join(", ", e.attributes.Select(a => a.Key + "=" + a.Value)) + "}")).ToArray();
		LocalyticsAndroid.taggedEvents.Clear();
		return tagged;
	}

	static Button NewButton(GameObject parent, string message, string data)
	{
		Button button = NewButton(message + data, parent.transform, message);
		button._messageData = data;
		button.Enter();
		return button;
	}

	[Fact]
	public void MainMenuTapsAreTaggedWithTheirAttributesAndTheFreeCoinsOfferGrantsNothing()
	{
		// A returning player (quick start done today, so no daily reward) on the main menu.
		GameStatus.Instance.SetFirstTimePlayFinished();
		Frames(2);
		int coins = GameStatus.Instance.CoinManager.Balance;
		GameObject root = new GameObject("MainMenu");
		root.AddComponent<MainMenu>();
		Tagged();

		NewButton(root, "FreeCoins", "").OnClick();
		NewButton(root, "GoToMenu", "TournamentMenu").OnClick();
		Frames(30);
		// Back on the main menu, another menu.
		NewButton(root, "GoToMenu", "OptionsAndExtrasMenu").OnClick();
		Frames(30);

		Assert.Equal(new[]
		{
			Event(LocalyticsEvents.LocalyticEvent_FreeCoinsPushed),
			Event(LocalyticsEvents.LocalyticEvent_EntryEventDistribution) + " {" + Attribute(LocalyticsAttributes.LocalyticAttribute_EntryEventFirstEvent) + "=TournamentMenu}",
			Event(LocalyticsEvents.LocalyticEvent_MainMenuUsage) + " {" + Attribute(LocalyticsAttributes.LocalyticAttribute_MainMenuUse) + "=TournamentMenu}",
			Event(LocalyticsEvents.LocalyticEvent_MainMenuUsage) + " {" + Attribute(LocalyticsAttributes.LocalyticAttribute_MainMenuUse) + "=OptionsAndExtrasMenu}",
		}, Tagged());
		Assert.True(LocalyticsAndroid.isSessionOpen);
		Assert.False(GameStatus.Instance.NativeXSystem.IsInitialized());
		Assert.Equal(coins, GameStatus.Instance.CoinManager.Balance);
	}

	[Fact]
	public void CoinsEarnedAndSpentInASessionAreTaggedPerBucketOnPause()
	{
		LocalyticsTracker tracker = LocalyticsTracker.Instance;
		// As CoinRewardState and PowerUpsMenu report them; a tournament has no earned-coins bucket.
		tracker.EarnedCoins(GameMode.SingleTrek, AdventureID.BigSky, 300);
		tracker.EarnedCoins(GameMode.Tournament, AdventureID.BigSky, 200);
		tracker.SpentCoins(PowerUpID.DoeTag, 150);
		Tagged();

		tracker.gameObject.SendMessage("OnApplicationPause", true);
		Assert.Equal(new[]
		{
			Event(LocalyticsEvents.LocalyticEvent_CoinsEarned) + " {"
				+ Attribute(LocalyticsAttributes.LocalyticAttribute_CoinsEarnedTotal) + "=500, "
				+ Attribute(LocalyticsAttributes.LocalyticAttribute_CoinsEarnedSinglePlayer) + "=300, "
				+ Attribute(LocalyticsAttributes.LocalyticAttribute_CoinsEarnedBigSkyAdventure) + "=500}",
			Event(LocalyticsEvents.LocalyticEvent_CoinsSpent) + " {"
				+ Attribute(LocalyticsAttributes.LocalyticAttribute_CoinsSpentTotal) + "=150, "
				+ Attribute(LocalyticsAttributes.LocalyticAttribute_CoinsSpentPowerUpTotal) + "=150, "
				+ Attribute(LocalyticsAttributes.LocalyticAttribute_CoinsSpentPowerUpDoeTag) + "=150}",
		}, Tagged());

		// Sent once: the next pause has nothing to tell.
		tracker.gameObject.SendMessage("OnApplicationPause", true);
		Assert.Empty(Tagged());
	}
}
