using UnityEngine;
using Xunit;

// Resume a trek. A trek left unfinished is saved; on the next launch the single-player button
// leads to the resume screen, whose Resume loads the saved trek (Player.Load) and goes on where it
// stopped, and whose New Trek forgets it.
public class ResumeTrekTests : GameTest
{
	static void StartTrek(int trek)
	{
		GameStatus.Instance.SetFirstTimePlayFinished();
		GameStatus.Instance.SelectGameMode(GameMode.SingleTrek);
		GameStatus.Instance._selectedAdventure = AdventureID.USBeginners;
		Hunt.StartTrek(trek);
	}

	// Runs a menu's button handler (a coroutine) under an organizer; returns the menu switched to.
	static string Tap<T>(System.Func<T, Button, System.Collections.IEnumerator> handler, string target = "SinglePlayerMenu") where T : Menu
	{
		OrganizerSpy organizer = new GameObject("MenuOrganizer").AddComponent<OrganizerSpy>();
		GameObject screen = new GameObject(typeof(T).Name);
		screen.transform.parent = organizer.transform;
		T menu = screen.AddComponent<T>();
		Button button = new GameObject("Button").AddComponent<Button>();
		button.transform.parent = screen.transform;
		button._messageData = target;
		menu.StartCoroutine(handler(menu, button));
		for (int i = 0; i < 30; i++)
			EngineHost.RunFrame(1f / 30f);
		return organizer.Menu;
	}

	static string Resume()
	{
		Tap<ResumeTrekMenu>((menu, button) => menu.ResumeTrek(button));
		return Application.loadedLevelName;
	}

	[Fact]
	public void TrekLeftDuringAHuntResumesAfterThatStand()
	{
		StartTrek(0);
		GameStatus.Instance.TrekSummaryTracker.ReportTrekUsedPowerUps(PowerUpID.BigBuckCall);
		Hunt.PlayStand(StandID.Stand1, "BBB");
		Hunt.PlayStand(StandID.Stand2, "B-");
		Hunt.StartStand(StandID.Stand3, 0).IncrementShots();
		Relaunch();

		Assert.True(GameStatus.Instance.Player.HasPreviousSingleTrek);
		Assert.Equal("ResumeTrekMenu", Tap<ModeSelectMenu>((menu, button) => menu.GoToSingle(button)));
		Assert.Equal("a1t1", Resume());

		GameStatus game = GameStatus.Instance;
		Assert.Equal(GameMode.SingleTrek, game.CurrentGameMode);
		Assert.Equal(TrekID.Keyser, game._selectedTrek);
		// The stand left counts as played with nothing; GetReadyState goes on from it to stand 4.
		Assert.Equal(StandID.Stand3, game._selectedStand);
		Assert.False(game.ResetStand);
		AdventureStatus status = game.Player.GetSelectedAdventureStatus();
		Assert.True(status.IsStandFinished(TrekID.Keyser, StandID.Stand3));
		Assert.False(status.IsStandFinished(TrekID.Keyser, StandID.Stand4));
		Assert.Equal(1080 + 180, game.Player.GetSelectedAdventureStats().GetScore());
		Assert.True(game.Player.HasPowerUp(PowerUpID.BigBuckCall));
	}

	// After the five stands: the bonus game if it is unlocked (the first of an adventure is), else the
	// summary with the "unlock with badges" note; once the bonus game has started, the summary.
	[Theory]
	[InlineData(0, false, "DuckHunt", false)]
	[InlineData(1, false, "SummaryReport", true)]
	[InlineData(0, true, "SummaryReport", false)]
	public void ResumeAfterTheLastStandGoesToBonusOrSummary(int trek, bool bonusStarted, string level, bool needBadges)
	{
		StartTrek(trek);
		for (int stand = 0; stand < 5; stand++)
			Hunt.PlayStand((StandID)stand, "B");
		if (bonusStarted)
			GameStatus.Instance.Player.SaveBonusStarted(new BonusStats());
		Relaunch();

		Assert.Equal(level, Resume());
		Assert.Equal(needBadges, GameStatus.Instance.ShowNeedBadgeUnlockBonus);
	}

	[Fact]
	public void NewTrekForgetsTheSavedTrek()
	{
		StartTrek(0);
		Hunt.PlayStand(StandID.Stand1, "B");
		Relaunch();

		Assert.Equal("SinglePlayerMenu", Tap<ResumeTrekMenu>((menu, button) => { menu.NewTrek(button); return null; }));
		Relaunch();
		Assert.False(GameStatus.Instance.Player.HasPreviousSingleTrek);
		Assert.Equal("SinglePlayerMenu", Tap<ModeSelectMenu>((menu, button) => menu.GoToSingle(button)));
	}
}
