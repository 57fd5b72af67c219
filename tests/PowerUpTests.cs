using UnityEngine;
using Xunit;

// Power-ups. PowerUpManager (GameStatus makes it from the PowerUpManager prefab) collects
// the critters a stand killed (HuntState -> EarnResource), hands them out after the stand
// (PowerUpState -> UseResources), unlocks for coins at the price of the critters still missing,
// and the player equips one (Player.SetActivePowerUps).
public class PowerUpTests : GameTest
{
	static void Kill(params TrekAnimal.AnimalType[] critters)
	{
		foreach (TrekAnimal.AnimalType critter in critters)
			GameStatus.Instance.PowerUpManager.EarnResource(critter);
	}

	static int SavedOwned(PowerUpID powerUp, int slot)
	{
		using (SaveRepository.SaveContext context = new SaveRepository.SaveContext("PowerUpManagerDefaultAccount"))
			return context.Read<int>("powerUp" + powerUp + "ResourceRequirement" + slot + "AmountOwned");
	}

	[Fact]
	public void CrittersEarnOneCoinsBuyAnotherAndThePlayerEquipsIt()
	{
		PowerUpManager manager = GameStatus.Instance.PowerUpManager;
		CoinManager coins = GameStatus.Instance.CoinManager;
		Assert.False(manager.IsPowerUpUnlocked(PowerUpID.Pathfinder));

		Kill(TrekAnimal.AnimalType.Bluebird, TrekAnimal.AnimalType.Cougar, TrekAnimal.AnimalType.Fox, TrekAnimal.AnimalType.Bluebird);
		manager.UseResources();

		Assert.True(manager.IsPowerUpUnlocked(PowerUpID.Pathfinder));
		Assert.Equal(new[] { PowerUpID.Pathfinder }, manager.GetEarnedPowerUps());
		// The second bluebird went to BigBuckCall, which still lacks a cougar, 2 foxes and 2 possums.
		Assert.Equal(1, SavedOwned(PowerUpID.BigBuckCall, 0));
		Assert.Equal(2000 + 2 * 1000 + 2 * 1000, manager.PowerUpUnlockCost(PowerUpID.BigBuckCall));

		coins.EarnCoins(6000, true);
		int balance = coins.Balance;
		coins.UseCoins(manager.PowerUpUnlockCost(PowerUpID.BigBuckCall), true);
		manager.UnlockPowerUp(PowerUpID.BigBuckCall);
		Assert.Equal(balance - 6000, coins.Balance);
		Assert.True(manager.IsPowerUpUnlocked(PowerUpID.BigBuckCall));
		Assert.Equal(0, manager.PowerUpUnlockCost(PowerUpID.BigBuckCall));

		GameStatus.Instance.Player.SetActivePowerUps(new PowerUpID?[] { PowerUpID.BigBuckCall });
		Assert.True(GameStatus.Instance.Player.HasPowerUp(PowerUpID.BigBuckCall));
		Assert.True(GameStatus.Instance.Player.IsUsingPowerUps);

		Relaunch();
		Assert.True(GameStatus.Instance.PowerUpManager.IsPowerUpUnlocked(PowerUpID.Pathfinder));
		Assert.True(GameStatus.Instance.PowerUpManager.IsPowerUpUnlocked(PowerUpID.BigBuckCall));
	}

	[Fact]
	public void CrittersGoInListOrderOnlyAsFarAsNeededAndTheRestIsDropped()
	{
		PowerUpManager manager = GameStatus.Instance.PowerUpManager;
		Kill(TrekAnimal.AnimalType.Bluebird, TrekAnimal.AnimalType.Bluebird, TrekAnimal.AnimalType.Bluebird,
			TrekAnimal.AnimalType.Bluebird, TrekAnimal.AnimalType.Squirrel);
		Assert.Equal(5, manager.NumCrittersKilled());
		manager.UseResources();

		// Pathfinder, BigBuckCall take one each, DoeTag needs two; no power-up wants a squirrel.
		Assert.Equal(1, SavedOwned(PowerUpID.Pathfinder, 0));
		Assert.Equal(1, SavedOwned(PowerUpID.BigBuckCall, 0));
		Assert.Equal(2, SavedOwned(PowerUpID.DoeTag, 0));
		Assert.Equal(0, SavedOwned(PowerUpID.MultiplierBonus, 0));
		Assert.Equal(0, manager.NumCrittersKilled());
		Assert.False(manager.HasEarnedPowerUps());
		Assert.Equal(2000 + 1000, manager.PowerUpUnlockCost(PowerUpID.Pathfinder));

		// Progress is kept: the missing critters alone finish Pathfinder on a later stand.
		Relaunch();
		manager = GameStatus.Instance.PowerUpManager;
		Kill(TrekAnimal.AnimalType.Cougar, TrekAnimal.AnimalType.Fox);
		manager.UseResources();
		Assert.Equal(new[] { PowerUpID.Pathfinder }, manager.GetEarnedPowerUps());
	}

	[Fact]
	public void MarksmanNeedsNoCrittersAndIsOpenFromTheStart()
	{
		PowerUpManager manager = GameStatus.Instance.PowerUpManager;
		Assert.True(manager.IsPowerUpUnlocked(PowerUpID.Marksman));
		Assert.Equal(0, manager.PowerUpUnlockCost(PowerUpID.Marksman));
		Assert.Equal(150, manager.PowerUpCost(PowerUpID.Marksman));
	}

	[Fact]
	public void AnEquipListThatIsEmptyOrTooLongEquipsNothing()
	{
		Player player = GameStatus.Instance.Player;
		player.SetActivePowerUps(new PowerUpID?[] { PowerUpID.DoeTag });
		Assert.True(player.HasPowerUp(PowerUpID.DoeTag));

		player.SetActivePowerUps(new PowerUpID?[] { PowerUpID.DoeTag, PowerUpID.NoReload });
		Assert.False(player.IsUsingPowerUps);
		player.SetActivePowerUps(new PowerUpID?[0]);
		Assert.False(player.IsUsingPowerUps);
		player.SetActivePowerUps(null);
		Assert.False(player.HasPowerUp(PowerUpID.DoeTag));
	}

	// A player fresh from the quick start has the power-up tutorial ahead: the first stand's shot
	// report ends in Pappy's box (Resources/TutorialTextboxScreen), and continuing it goes on to the
	// next stand.
	[Fact]
	public void TheFirstReportAfterTheQuickStartShowsThePowerUpTutorialAndMovesOn()
	{
		string loaded = null;
		EngineHost.LevelLoaded += name => loaded = name;
		GameStatus game = GameStatus.Instance;
		game.SetFirstTimePlayFinished();
		Assert.True(game.PowerUpTutorial);
		game.SelectGameMode(GameMode.SingleTrek);
		game._selectedAdventure = AdventureID.USBeginners;
		game._selectedTrek = TrekID.Keyser;
		Hunt.PlayStand(StandID.Stand1, "--");
		ShotReportScene.Register();
		ShotReportScene.EndStand();
		TutorialTextboxScreen box = null;
		for (int i = 0; i < 900 && box == null; i++)
		{
			Frames(1);
			box = (TutorialTextboxScreen)Object.FindObjectOfType(typeof(TutorialTextboxScreen));
		}
		Assert.Equal(TutorialTextID.Trek2Stand1, box.CurrentTutorialTextID);
		Assert.Equal("ShotReport", loaded);

		Frames(45);
		GameObject next = box.transform.Find("UIRoot/Continue").gameObject;
		Assert.True(next.activeInHierarchy);
		UICamera.Click(next);
		Frames(20);
		Assert.True(box == null);
		Assert.Equal("a1t1", loaded);
	}
}
