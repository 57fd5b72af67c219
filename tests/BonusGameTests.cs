/*
 * Checks BonusStats' accuracy, rank and score on rounds built shot by shot, and BonusGameManager's
 * badge-driven unlocks and their saved state. Each test starts on a fresh engine and data folder
 * from GameTest, so badges and unlocks made in one test never reach another.
 */
using UnityEngine;
using Xunit;

// Bonus games. BonusStats scores a round the way BonusGameState feeds it; BonusGameManager
// (built by GameStatus) unlocks an adventure's three bonus games: the first free, the second at 5
// badges of that adventure, the third at all 10.
public class BonusGameTests : GameTest
{
	/// <summary>
	/// Badge ids are adventure * 10 + i. An adventure with index 2 and count 3 unlocks ids 20, 21
	/// and 22, so a count above 10 would reach the next adventure's ids.
	/// </summary>
	static void UnlockBadges(AdventureID adventure, int count)
	{
		for (int i = 0; i < count; i++)
			GameStatus.Instance.BadgeTracker.UnlockBadge((BadgeID)((int)adventure * 10 + i));
	}

	[Fact]
	public void ARoundIsScoredAndFiveBadgesUnlockTheSecondBonusGame()
	{
		// Worked numbers: 9 hits in 10 shots is 90 percent (Gold). The combo steps 1, 2, 3
		// repeated three times add to 18, which times the 10 points per target gives the expected
		// 180. CalculateScore(8) gives 8 * 25 = 200.
		BonusStats stats = new BonusStats { TargetsTotal = 10, PointsPerTarget = 10 };
		for (int i = 0; i < 9; i++)
		{
			stats.ShotTaken();
			stats.TargetHit();
			stats.IncreaseCombo(1 + i % 3);
		}
		stats.ShotTaken();
		stats.TargetMiss(1);
		stats.CalculateScore(8);

		Assert.Equal(90, stats.GetAccuracy());
		Assert.Equal(Rank.Gold, stats.GetRank());
		Assert.Equal(180 + 200, stats.GetScoreTotal());
		Assert.Equal(8 * 25, stats.BonusScore);

		// BigSky owns FrogFlippin, BoarsGoneWild, Clockwork; the unlock check is BonusGameUnlockState's.
		BonusGameManager bonus = GameStatus.Instance.BonusGameManager;
		Assert.True(bonus.IsBonusGameUnlocked(BonusID.FrogFlippin));
		Assert.False(bonus.IsBonusGameUnlocked(BonusID.BoarsGoneWild));
		UnlockBadges(AdventureID.BigSky, 5);
		bonus.CheckNewBonusGameUnlockedInAdventure(AdventureID.BigSky);
		Assert.Equal(BonusID.BoarsGoneWild, bonus.NewUnlockedBonusID);
		// NewUnlockedBonusID is nullable, and reporting a game does not unlock it; only this call
		// does.
		bonus.UnlockBonusGame(bonus.NewUnlockedBonusID.Value);

		Assert.True(bonus.IsBonusGameUnlocked(BonusID.BoarsGoneWild));
		Assert.False(bonus.IsBonusGameUnlocked(BonusID.Clockwork));
		Assert.True(bonus.GetUnlocks()[(int)BonusID.BoarsGoneWild]);
	}

	[Theory]
	[InlineData(7, 10, 0, 70, Rank.Bronze)]
	[InlineData(8, 10, 0, 80, Rank.Silver)]
	[InlineData(6, 9, 0, 66, Rank.None)]
	[InlineData(10, 10, 0, 100, Rank.Perfect)]
	[InlineData(0, 0, 0, 0, Rank.None)]
	[InlineData(4, 5, 1, 100, Rank.Perfect)]
	public void AccuracyIsWholePercentOfShotsAndSetsTheRank(int hits, int shots, int extraTargets, int accuracy, Rank rank)
	{
		BonusStats stats = new BonusStats();
		for (int i = 0; i < shots; i++)
			stats.ShotTaken();
		for (int i = 0; i < hits; i++)
			stats.TargetHit();
		// A shot at an extra bonus target is taken back, so it does not lower accuracy.
		for (int i = 0; i < extraTargets; i++)
			stats.HitExtraBonusTarget();

		Assert.Equal(accuracy, stats.GetAccuracy());
		Assert.Equal(rank, stats.GetRank());
	}

	[Theory]
	[InlineData(3, false, 30 + 2000, true)]
	[InlineData(3, true, 30 + 300 + 150, false)]
	[InlineData(4, false, 30 + 100 + 150, false)]
	public void EveryTargetHitAtFullAccuracyIsADoublePerfectOutsideEndlessPlay(int shots, bool endless, int score, bool doublePerfect)
	{
		// The flag lives on GameStatus, so it is set before the stats are built; the next test's
		// relaunch clears it.
		GameStatus.Instance.BonusInfinitePlay = endless;
		BonusStats stats = new BonusStats { TargetsTotal = 3, PointsPerTarget = 10 };
		for (int i = 0; i < shots; i++)
			stats.ShotTaken();
		for (int i = 0; i < 3; i++)
		{
			stats.TargetHit();
			stats.IncreaseCombo(1);
		}
		stats.CalculateScore(0);

		// The combo part is 30 in every row (3 steps times 10); the rest depends on full accuracy
		// and endless play.
		Assert.Equal(score, stats.GetScoreTotal());
		Assert.Equal(doublePerfect, stats.HasDoublePerfect);
	}

	// A boar's cut shortens its timeout once, however many of its clips are made.
	[Fact]
	public void ABoarsClipsEndItsCutEarlierOnlyOnce()
	{
		GameObject node = new GameObject("Boar");
		TimeoutTimer timer = node.AddComponent<TimeoutTimer>();
		Boar boar = node.AddComponent<Boar>();
		boar._cutoffAnim = 0.2f;
		ControllerManager manager = node.AddComponent<ControllerManager>();
		new BoarAnimationController(manager, node, new AnimationClip { name = "Run" }, 1f, true, boar);
		new BoarAnimationController(manager, node, new AnimationClip { name = "Turn" }, 1f, false, boar);
		// The 3 in the call is the decimal precision of the float comparison.
		Assert.Equal(0.3f, timer._timeOutLength, 3);
	}

	[Fact]
	public void UnlocksCountOnlyTheAdventuresOwnBadgesAndTheThirdNeedsAllTen()
	{
		BonusGameManager bonus = GameStatus.Instance.BonusGameManager;
		UnlockBadges(AdventureID.USBeginners, 10);
		UnlockBadges(AdventureID.CanadianBeginners, 4);

		Assert.True(bonus.IsBonusGameUnlocked(BonusID.TurkeyHunt));
		Assert.False(bonus.IsBonusGameUnlocked(BonusID.QuailHunt));
		bonus.CheckNewBonusGameUnlockedInAdventure(AdventureID.CanadianBeginners);
		// Four badges are below the five the second game needs, so nothing is reported.
		Assert.False(bonus.HasUnlockedBonusGame());

		// This repeats the four ids already unlocked, so the adventure ends with nine distinct
		// badges, enough for the second game but not the third.
		UnlockBadges(AdventureID.CanadianBeginners, 9);
		bonus.CheckNewBonusGameUnlockedInAdventure(AdventureID.CanadianBeginners);
		Assert.Equal(BonusID.QuailHunt, bonus.NewUnlockedBonusID);
		Assert.False(bonus.IsBonusGameUnlocked(BonusID.GooseHunt));

		// With both due, the third wins the report.
		bonus.CheckNewBonusGameUnlockedInAdventure(AdventureID.USBeginners);
		Assert.Equal(BonusID.TurkeyHunt, bonus.NewUnlockedBonusID);
	}

	[Fact]
	public void ABonusGameBoughtWithCoinsStaysUnlockedOnTheNextLaunchAndIsNotReportedAgain()
	{
		GameStatus.Instance.BonusGameManager.UnlockBonusGame(BonusID.GooseHunt);

		// Keeps this test's data folder, so only what the manager saved survives.
		Relaunch();
		BonusGameManager bonus = GameStatus.Instance.BonusGameManager;
		Assert.True(bonus.IsBonusGameUnlocked(BonusID.GooseHunt));
		Assert.False(bonus.IsBonusGameUnlocked(BonusID.QuailHunt));

		// GooseHunt, the third game, is already unlocked, so all ten badges report the second
		// game, QuailHunt.
		UnlockBadges(AdventureID.CanadianBeginners, 10);
		bonus.CheckNewBonusGameUnlockedInAdventure(AdventureID.CanadianBeginners);
		Assert.Equal(BonusID.QuailHunt, bonus.NewUnlockedBonusID);
	}
}
