using Xunit;

// Single trek: the critter popup's combo, a stand's stats read back and the saving of the selected
// trek's status.
public class SingleTrekSlipTests : GameTest
{
	[Fact]
	public void TheCritterPopupShowsTheComboTheCritterWasKilledWithBeforeAnyBuck()
	{
		// As HuntState.TrekAnimalDied records a critter shot on a streak of 3; Bullet's popup
		// then shows combo x (bonus / combo).
		StandStats stats = new StandStats(5);
		stats.AddCritterKill(TrekAnimal.AnimalType.Fox, 3, false);
		Assert.Equal(3, stats.GetCurrentKilledCritterCombo());
		Assert.Equal(50, stats.GetCurrentKilledCritterBonous() / stats.GetCurrentKilledCritterCombo());
	}

	// Printing a stand's details changes no score, and its stats read back keep each critter's combo.
	[Fact]
	public void AStandsStatsPrintAndReadBackAsPlayed()
	{
		GameStatus.Instance.SelectGameMode(GameMode.SingleTrek);
		GameStatus.Instance._selectedTrek = TrekID.Riggins;
		StandStats stats = Hunt.PlayStand(StandID.Stand1, "BC");
		int score = stats.Score;
		stats.PrintSiteScoreDetail();
		Assert.Equal(score, stats.Score);
		using (SaveRepository.SaveContext context = new SaveRepository.SaveContext("SingleTrekSlipTests"))
		{
			stats.Save(context, "stand");
			StandStats loaded = new StandStats(1);
			loaded.Load(context, "stand");
			loaded.PrintSiteScoreDetail();
			Assert.Equal(2, loaded.GetCurrentKilledCritterCombo());
		}
	}

	[Fact]
	public void SavingTheSelectedTrekStatusIsReadBackByLoad()
	{
		GameStatus.Instance.SelectGameMode(GameMode.SingleTrek);
		GameStatus.Instance._selectedTrek = TrekID.Riggins;
		AdventureStatus status = GameStatus.Instance.Player.GetSelectedAdventureStatus();
		using (SaveRepository.SaveContext context = new SaveRepository.SaveContext("SingleTrekSlipTests"))
		{
			status.Save(context, "singleTrekAdventureStatus");
			status.UpdateStandStatus(TrekID.Riggins, StandID.Stand2, PlayStatus.Finished);
			status.SaveTrekStatus(context, "singleTrekAdventureStatus");

			AdventureStatus loaded = new AdventureStatus(1);
			loaded.Load(context, "singleTrekAdventureStatus");
			Assert.True(loaded.IsStandFinished(TrekID.Riggins, StandID.Stand2));
		}
	}
}
