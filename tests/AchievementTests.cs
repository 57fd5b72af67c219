/*
 * Achievement progress is driven through the game's singletons (CoinManager, AchievementTracker,
 * StarTracker), and each unlock is checked in saved state rather than by asking the tracker.
 * Earned saves the tracker and then reads the flag back. SavedEarned reads only what has already
 * been written, so the coin test commits the save repository and relaunches before checking.
 */
using UnityEngine;
using Xunit;

// Achievements. AchievementTracker (built by GameStatus) unlocks an achievement once its
// criteria are met and reports it to the Play Games stand-in, which records nothing; the unlock is
// read back from the tracker's saved state ("AchievementTracker_1.3<account>").
public class AchievementTests : GameTest
{
	static bool SavedEarned(AchievementId achievement)
	{
		// The key is "EarnedAchievements_" plus the achievement's integer value padded to six
		// digits, so a value of 7 reads "EarnedAchievements_000007".
		using (SaveRepository.SaveContext context = new SaveRepository.SaveContext("AchievementTracker_1.3DefaultAccount"))
			return context.Read<bool>("EarnedAchievements_" + ((int)achievement).ToString("000000"));
	}

	static bool Earned(AchievementId achievement)
	{
		// The tracker is saved first, so an unlock made during this test is in the saved state
		// before it is read.
		GameStatus.Instance.AchievementTracker.Save();
		return SavedEarned(achievement);
	}

	[Fact]
	public void EarningAThousandCoinsUnlocksStrikeItRichAndTheGameSavesIt()
	{
		CoinManager coins = GameStatus.Instance.CoinManager;
		// 600 coins is short of the thousand, so the flag must still be false.
		coins.EarnCoins(600, true);
		SaveRepository.Instance.Commit();
		Assert.False(SavedEarned(AchievementId.StrikeItRich));

		// The running total is saved, so the rest can come on a later launch.
		Relaunch();
		GameStatus.Instance.CoinManager.EarnCoins(400, true);
		SaveRepository.Instance.Commit();

		Relaunch();
		// 600 on the first launch plus 400 on the second reaches 1000. Golden stays locked because
		// it depends on stars, not coins.
		Assert.True(SavedEarned(AchievementId.StrikeItRich));
		Assert.False(SavedEarned(AchievementId.Golden));
	}

	[Theory]
	[InlineData(new[] { BonusID.DuckHunt, BonusID.PheasantHunt, BonusID.QuailHunt }, false, false)]
	[InlineData(new[] { BonusID.TurkeyHunt }, false, true)]
	[InlineData(new[] { BonusID.DuckHunt, BonusID.TurkeyHunt, BonusID.PheasantHunt }, true, true)]
	public void DoublePerfectsInTheThreeUsHuntsUnlockTripleTroubleAndTurkeyAloneThanksgiving(BonusID[] doublePerfects, bool tripleTrouble, bool thanksgiving)
	{
		// Duck, pheasant and quail unlock neither achievement. Turkey alone unlocks only
		// Thanksgiving. Duck, turkey and pheasant unlock both.
		foreach (BonusID bonus in doublePerfects)
			GameStatus.Instance.AchievementTracker.OnEarnedDoublePerfect(bonus);

		Assert.Equal(tripleTrouble, Earned(AchievementId.TripleTrouble));
		Assert.Equal(thanksgiving, Earned(AchievementId.HappyThanksgiving));
	}

	[Fact]
	public void CoastToCoastNeedsAllThreeUsTreksCompleted()
	{
		AchievementTracker tracker = GameStatus.Instance.AchievementTracker;
		// Keyser, Portales and Whitehorse alone leave CoastToCoast locked; completing Riggins then
		// unlocks it.
		tracker.OnCompletedTrek(TrekID.Keyser);
		tracker.OnCompletedTrek(TrekID.Portales);
		tracker.OnCompletedTrek(TrekID.Whitehorse);
		Assert.False(Earned(AchievementId.CoastToCoast));

		tracker.OnCompletedTrek(TrekID.Riggins);
		Assert.True(Earned(AchievementId.CoastToCoast));
	}

	[Fact]
	public void GoldenNeedsThreeStarsOnEveryStandOfTheUsTreks()
	{
		StarTracker stars = GameStatus.Instance.StarTracker;
		// Every trek id from Keyser to Portales gets three stars on each stand. Riggins' Stand5 is
		// then lowered to 2, which must keep Golden locked.
		for (int trek = (int)TrekID.Keyser; trek <= (int)TrekID.Portales; trek++)
			for (int stand = 0; stand < stars.NumStands; stand++)
				stars.SetTrekStandStars(trek, stand, 3);
		stars.SetTrekStandStars((int)TrekID.Riggins, (int)StandID.Stand5, 2);
		// The tracker re-checks only when told of a gold star, so this call follows each change to
		// the stars.
		GameStatus.Instance.AchievementTracker.OnEarnedGoldStar();
		Assert.False(Earned(AchievementId.Golden));

		stars.SetTrekStandStars((int)TrekID.Riggins, (int)StandID.Stand5, 3);
		GameStatus.Instance.AchievementTracker.OnEarnedGoldStar();
		Assert.True(Earned(AchievementId.Golden));
	}
}
