/*
 * Each test sets the selection and counters on GameStatus and BadgeTracker, then checks the
 * results through BadgeManager's unlocked list, BadgeTracker and LoyaltySystem. Badge reports run
 * in two steps, the rule check and then the recording in the tracker. LoyaltySystem.CalculateLevel
 * must run after the badge count changes and before the level or progress is read. Relaunch shows
 * what survives a new launch. The menu tests build small object trees by hand, advance frames, and
 * feed the engine host's mouse to simulate taps.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Badges and the Hunt Club. After a stand the report checks the adventure's badge rules
// (BadgeManager.UnlockBadges) and records the new badges (BadgeTracker.UnlockBadge), as BadgeState
// does; LoyaltySystem's level is the badge count over 10.
public class BadgeLoyaltyTests : GameTest
{
	// What BadgeState does after UpdateBadgeTracker.
	static void ReportBadges(AdventureID adventure)
	{
		// UnlockBadges only fills the manager's list of new badges. The loop copies each badge
		// into the tracker, which is what the Hunt Club level and later launches read.
		BadgeManager.Instance.UnlockBadges(adventure);
		foreach (Badge badge in BadgeManager.Instance.GetUnlockedBadges())
			GameStatus.Instance.BadgeTracker.UnlockBadge(badge._badgeID);
	}

	// The rule the prefab's inspector would hold: kill this many bucks in the badge's adventure.
	static void SetBuckCountRule(BadgeID badgeID, int bucks)
	{
		// The rule is replaced on the loaded badge data, so the test sets the threshold whatever
		// the data held.
		Badge badge = BadgeManager.Instance._badgeData.GetBadge(badgeID);
		badge._unlockRule = new BadgeUnlockRule { _criterion = BadgeUnlockRule.Criterion.BuckKill };
		badge._unlockRule._unlockRuleBuckKill = new BadgeUnlockRuleBuckKill
		{
			_quantityCriterion = BadgeUnlockRule.QuantityCriterion.Number,
			_scaleCriterion = BadgeUnlockRule.ScaleCriterion.AnAdventure,
			_numKill = bucks
		};
	}

	[Fact]
	public void TheTutorialStandUnlocksItsTwoBadgesAndTheHuntClubCountsThem()
	{
		GameStatus status = GameStatus.Instance;
		// Keyser's Stand3 in USBeginners is the tutorial stand, and reporting it yields
		// Adv01Badge02 and Adv01Badge04.
		status._selectedAdventure = AdventureID.USBeginners;
		status._selectedTrek = TrekID.Keyser;
		status._selectedStand = StandID.Stand3;

		ReportBadges(AdventureID.USBeginners);

		Assert.Equal(new[] { BadgeID.Adv01Badge02, BadgeID.Adv01Badge04 },
			BadgeManager.Instance.GetUnlockedBadges().ConvertAll(badge => badge._badgeID));
		// Two badges give level 0, with 2 toward the next level.
		LoyaltySystem.Instance.CalculateLevel();
		Assert.Equal(0, LoyaltySystem.Instance.GetLvl());
		Assert.Equal(2, LoyaltySystem.Instance.GetLvlProgress());

		// After a relaunch the tracker, the adventure count and the level progress must still show
		// both badges.
		Relaunch();
		Assert.True(GameStatus.Instance.BadgeTracker.IsBadgeUnlocked(BadgeID.Adv01Badge04));
		Assert.Equal(2, BadgeManager.Instance.GetNumBadgesUnlockedInAdventure(AdventureID.USBeginners));
		Assert.Equal(2, LoyaltySystem.Instance.GetLvlProgress());
	}

	[Fact]
	public void ABuckCountBadgeUnlocksOnceTheAdventuresCountReachesItsRule()
	{
		GameStatus status = GameStatus.Instance;
		status._selectedAdventure = AdventureID.BigSky;
		// With a threshold of 6, five kills unlock nothing, and one more kill makes six and
		// unlocks the badge.
		SetBuckCountRule(BadgeID.Adv03Badge05, 6);

		status.BadgeTracker.CurrentAdvNumBuckKilled += 5;
		ReportBadges(AdventureID.BigSky);
		Assert.False(BadgeManager.Instance.HasUnlockedBadges());

		status.BadgeTracker.CurrentAdvNumBuckKilled += 1;
		ReportBadges(AdventureID.BigSky);
		Assert.Equal(BadgeID.Adv03Badge05, Assert.Single(BadgeManager.Instance.GetUnlockedBadges())._badgeID);
		Assert.True(status.BadgeTracker.IsBadgeUnlocked(BadgeID.Adv03Badge05));

		// An unlocked badge is not reported again.
		ReportBadges(AdventureID.BigSky);
		Assert.False(BadgeManager.Instance.HasUnlockedBadges());
	}

	[Theory]
	[InlineData(GameMode.Tournament)]
	[InlineData(GameMode.AsyncChallenge)]
	[InlineData(GameMode.BonusOnly)]
	public void TournamentChallengeAndBonusOnlyRoundsUnlockNoStandBadge(GameMode mode)
	{
		GameStatus status = GameStatus.Instance;
		status._selectedAdventure = AdventureID.USBeginners;
		status._selectedTrek = TrekID.Keyser;
		status._selectedStand = StandID.Stand3;
		// A threshold of 0 is met at once, so only the game mode can keep the badge locked.
		SetBuckCountRule(BadgeID.Adv01Badge01, 0);
		status.SelectGameMode(mode);

		ReportBadges(AdventureID.USBeginners);
		// A badge recorded directly in the tracker counts toward the total only in BonusOnly (1).
		// Tournament and AsyncChallenge count it as 0.
		status.BadgeTracker.UnlockBadge(BadgeID.Adv01Badge03);

		Assert.False(BadgeManager.Instance.HasUnlockedBadges());
		Assert.Equal(mode == GameMode.BonusOnly ? 1 : 0, BadgeManager.Instance.GetTotalBadgesUnlocked());
	}

	[Fact]
	public void TheLevelRisesEveryTenBadgesNeverFallsAndAllBadgesFillTheBar()
	{
		BadgeTracker tracker = GameStatus.Instance.BadgeTracker;
		LoyaltySystem loyalty = LoyaltySystem.Instance;
		// 25 badges give level 25/10 = 2 and progress 25 % 10 = 5.
		for (int i = 0; i < 25; i++)
			tracker.UnlockBadge((BadgeID)i);
		loyalty.CalculateLevel();
		Assert.Equal(2, loyalty.GetLvl());
		Assert.Equal(5, loyalty.GetLvlProgress());
		Assert.True(loyalty.DidLvlIncrease);

		// After clearing the record the count is 0, but the level stays at 2 and only the progress
		// drops to 0.
		tracker.ResetBadgeRecord();
		loyalty.CalculateLevel();
		Assert.Equal(2, loyalty.GetLvl());
		Assert.Equal(0, loyalty.GetLvlProgress());

		// 90 badges give level 9 with the bar full at BADGES_PER_LEVEL, not 0. The highest level
		// is also 9.
		for (int i = 0; i < 90; i++)
			tracker.UnlockBadge((BadgeID)i);
		loyalty.CalculateLevel();
		Assert.Equal(9, loyalty.GetLvl());
		Assert.Equal(LoyaltySystem.BADGES_PER_LEVEL, loyalty.GetLvlProgress());
		Assert.Equal(9, loyalty.GetHighestLvl());
	}

	// MainMenu shows a level-up in the popup from Resources/LoyaltyPopup and leaves the menu only
	// once the player has closed it.
	[Fact]
	public void ALevelUpShowsTheHuntClubPopupOnTheMainMenuUntilItIsClosed()
	{
		GameStatus.Instance.SetFirstTimePlayFinished();
		// 13 badges give level 1 and progress 3, so three of the popup's four progress marks are
		// lit.
		for (int i = 0; i < 13; i++)
			GameStatus.Instance.BadgeTracker.UnlockBadge((BadgeID)i);
		LoyaltySystem.Instance.CalculateLevel();
		// OrganizerSpy records which menu was requested. The main menu sits under it, so
		// navigation reaches the spy.
		OrganizerSpy organizer = new GameObject("MenuOrganizer").AddComponent<OrganizerSpy>();
		GameObject menu = new GameObject("MainMenu");
		menu.transform.parent = organizer.transform;
		new GameObject("Camera").AddComponent<Camera>().transform.parent = menu.transform;
		MainMenu main = menu.AddComponent<MainMenu>();
		Button single = new GameObject("SinglePlayerButton").AddComponent<Button>();
		single.transform.parent = menu.transform;
		single._messageData = "SinglePlayer";
		Frames(5);

		LoyaltyPopup popup = (LoyaltyPopup)Object.FindObjectOfType(typeof(LoyaltyPopup));
		Assert.Equal("You Are Now A " + NameLookup.GetLoyaltyLevelName(1), popup.transform.Find("YouHave").GetComponent<UILabel>().text);
		Assert.Equal(new[] { true, true, true, false }, new[] { 0, 1, 2, 3 }.Select(i => popup.transform.Find("Progress/" + i).gameObject.activeSelf));
		// While the popup is open, going to single player must leave the requested menu null.
		main.StartCoroutine(main.GoToSingle(single));
		Frames(30);
		Assert.Null(organizer.Menu);

		// Clicking OK destroys the popup. The check uses == because a destroyed Unity object
		// compares equal to null through Unity's operator but is not a null reference, so
		// Assert.Null would fail.
		UICamera.Click(popup.transform.Find("OK").gameObject);
		Frames(1);
		Assert.True(popup == null);
		main.StartCoroutine(main.GoToSingle(single));
		Frames(30);
		Assert.Equal("SinglePlayer", organizer.Menu);
	}

	// The badges menu's hidden debug view: up, up, down, down, left, right (taps on the screen's
	// halves) shows the tracker's counts in the badge text; the next tap puts the badge's text back.
	[Fact]
	public void TheDebugTapPatternShowsTheTrackerInTheBadgesMenuUntilTheNextTap()
	{
		GameStatus.Instance._selectedAdventure = AdventureID.USBeginners;
		GameStatus.Instance.BadgeTracker.CurrentAdvNumBuckKilled += 7;
		GameObject root = new GameObject("BadgesMenu");
		new GameObject("Camera").AddComponent<Camera>().transform.parent = root.transform;
		BadgesMenu menu = root.AddComponent<BadgesMenu>();
		SceneData.Fill(menu, root.transform);
		new GameObject("DebugTrigger").AddComponent<BadgesDebugMenuTrigger>().transform.parent = root.transform;
		menu.Enter();
		Frames(1);
		string badgeText = menu._badgeTextLabel.text;

		// The taps land at y 700 (up) twice, y 50 (down) twice, then x 100 (left) and x 900
		// (right).
		foreach (Vector2 tap in new[] { new Vector2(100, 700), new Vector2(100, 700), new Vector2(100, 50), new Vector2(100, 50), new Vector2(100, 50), new Vector2(900, 50) })
			Tap(tap);
		// The label now starts with the kill count of 7 set before the menu opened.
		Assert.StartsWith(" ( 7 ) Buck Killed", menu._badgeTextLabel.text);

		Tap(new Vector2(100, 700));
		Assert.Equal(badgeText, menu._badgeTextLabel.text);
	}

	static void Tap(Vector2 position)
	{
		// The button is pressed in one frame and released in the next, so each call makes one
		// complete tap.
		EngineHost.SetMousePosition(position);
		EngineHost.SetMouseButton(0, true);
		Frames(1);
		EngineHost.SetMouseButton(0, false);
		Frames(1);
	}

	[Theory]
	[InlineData(2, 0f, 0f)]
	[InlineData(3, 0.05f, 0.10f)]
	[InlineData(8, 0.10f, 0.15f)]
	[InlineData(9, 0.15f, 0.20f)]
	public void HuntClubBenefitsStepUpByTier(int level, float purchaseBonus, float discount)
	{
		// Comparison is to three decimal places. Level 2 gets nothing, level 3 gets 5% and 10%,
		// level 8 gets 10% and 15%, and level 9 gets 15% and 20%, all written as fractions.
		Assert.Equal(purchaseBonus, LoyaltySystem.GetPurchaseBonusPercentage(level), 3);
		Assert.Equal(discount, LoyaltySystem.GetDiscountPercentage(level), 3);
	}
}
