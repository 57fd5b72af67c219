using System;
using UnityEngine;
using Xunit;

// Daily coin reward: MainMenu.UpdateImpl asks CoinManager.CheckDailyRewards once the login
// outcome is known and pays GiveDailyRewards. CoinManager reads the clock itself (DateTime.Now), so
// the tests move the day by saving the previous reward time as CoinManager saves it, then relaunching.
public class DailyRewardTests : GameTest
{
	const string CoinManagerKey = "CoinManager_DefaultAccount";

	// A player past the first run, whose last reward (day index + 1) was `lastRewardDaysAgo` days ago.
	void SaveRewardState(int firstPlayDaysAgo, int? lastRewardDaysAgo, int index)
	{
		GameStatus.Instance.SetFirstTimePlayFinished();
		using (SaveRepository.SaveContext context = new SaveRepository.SaveContext(CoinManagerKey))
		{
			context.Write("firstTimePlayFinishedTime", DateTime.Now.AddDays(-firstPlayDaysAgo).ToString());
			context.Write("preCoinRewardTime", lastRewardDaysAgo == null ? string.Empty : DateTime.Now.AddDays(-lastRewardDaysAgo.Value).ToString());
			context.Write("preRewardIndex", index);
		}
		Relaunch();
	}

	static GameObject OpenMainMenu()
	{
		GameObject menu = new GameObject("MainMenu");
		new GameObject("Camera").AddComponent<Camera>().transform.parent = menu.transform;
		menu.AddComponent<MainMenu>();
		Frames(5);
		return menu;
	}

	[Fact]
	public void TheMainMenuPaysTheNextDaysRewardOnceADay()
	{
		SaveRewardState(5, 1, 0);
		int before = GameStatus.Instance.CoinManager.Balance;

		GameObject menu = OpenMainMenu();

		// The popup (Resources/DailyRewardPopup) shows each day's amount and stamps the days paid; a
		// tap after its first two seconds dismisses it.
		DailyRewardPopup popup = (DailyRewardPopup)UnityEngine.Object.FindObjectOfType(typeof(DailyRewardPopup));
		Assert.NotNull(popup);
		Frames(75);
		Assert.Equal("375", popup.transform.Find("Day2/Amount").GetComponent<UILabel>().text);
		Assert.True(popup.dailyCoinMarks[1].activeSelf);
		Assert.False(popup.dailyCoinMarks[2].activeSelf);
		EngineHost.SetMouseButton(0, true);
		Frames(1);
		EngineHost.SetMouseButton(0, false);
		Frames(15);
		Assert.True(popup == null);

		Assert.Equal(before + 375, GameStatus.Instance.CoinManager.Balance);
		Assert.Equal(1, GameStatus.Instance.CoinManager.GetDailyRewardIndex());
		using (SaveRepository.SaveContext context = new SaveRepository.SaveContext(CoinManagerKey))
		{
			Assert.Equal(DateTime.Today, DateTime.Parse(context.Read<string>("preCoinRewardTime")).Date);
			Assert.Equal(1, context.Read<int>("preRewardIndex"));
		}

		// Back to the main menu, and the next launch, the same day: nothing more.
		UnityEngine.Object.Destroy(menu);
		OpenMainMenu();
		Relaunch();
		OpenMainMenu();
		Assert.Equal(before + 375, GameStatus.Instance.CoinManager.Balance);
		Assert.Equal(1, GameStatus.Instance.CoinManager.GetDailyRewardIndex());
		Assert.False(GameStatus.Instance.CoinManager.HasDailyRewards);
	}

	// Days since the first run finished and since the last reward (null: none yet), the saved day index;
	// whether a reward is due and the day index it pays.
	[Theory]
	[InlineData(5, 1, 4, true, 0)]       // after the last day the streak starts again
	[InlineData(5, 3, 2, true, 0)]       // a missed day restarts the streak
	[InlineData(5, null, 3, true, 0)]    // no reward on record: the first day
	[InlineData(5, 0, 2, false, 2)]      // already paid today
	[InlineData(5, -1, 2, false, 2)]     // paid "tomorrow" (clock turned back): nothing
	[InlineData(0, null, 0, false, 0)]   // the first run finished today: nothing until tomorrow
	public void TheRewardDayFollowsTheSavedPreviousReward(int firstPlayDaysAgo, int? lastRewardDaysAgo, int index, bool due, int dayIndex)
	{
		SaveRewardState(firstPlayDaysAgo, lastRewardDaysAgo, index);
		CoinManager coins = GameStatus.Instance.CoinManager;

		coins.CheckDailyRewards();

		Assert.Equal(due, coins.HasDailyRewards);
		Assert.Equal(dayIndex, coins.GetDailyRewardIndex());
	}

	[Fact]
	public void NoRewardDuringTheFirstRun()
	{
		CoinManager coins = GameStatus.Instance.CoinManager;
		Assert.True(GameStatus.Instance.FirstTimePlay);

		coins.CheckDailyRewards();

		Assert.False(coins.HasDailyRewards);
	}
}
