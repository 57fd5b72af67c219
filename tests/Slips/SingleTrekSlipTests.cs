using Xunit;

// Single trek: the critter popup's combo and the saving of the selected trek's status.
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
