using UnityEngine;
using Xunit;

// Power-up selection before a single trek: backing out refunds the trek price charged at trek select.
public class PowerUpSlipTests : GameTest
{
	[Fact]
	public void BackingOutRefundsTheDiscountedPriceTheTrekSelectCharged()
	{
		// A saved Hunt Club level 3 (silver) gets the loyalty discount on the trek price.
		string loyalty = "LoyaltySystem" + NetworkAccount.Instance.StringAccountId + "/";
		PlayerPrefs.SetString(loyalty + "Saved", "1");
		PlayerPrefs.SetString(loyalty + "CurrentLoyaltyLevel", "3");
		Assert.True(LoyaltySystem.GetDiscountPercentage(LoyaltySystem.Instance.GetLvl()) > 0f);
		GameStatus.Instance.SetFirstTimePlayFinished();
		GameStatus.Instance.SelectGameMode(GameMode.SingleTrek);
		GameStatus.Instance._selectedAdventure = AdventureID.USBeginners;
		int before = GameStatus.Instance.CoinManager.Balance;

		TrekSelectMenu menu = new GameObject("TrekSelect").AddComponent<TrekSelectMenu>();
		menu._trekButtons = new Button[0];
		menu._coinCostLabels = new UILabel[0];
		menu._difficultyLabels = new UILabel[0];
		GameObject trek = new GameObject("Trek2");
		trek.transform.parent = menu.transform;
		Button button = trek.AddComponent<Button>();
		button._target = trek.AddComponent<UISprite>();
		button._messageName = "SelectTrek";
		button._messageData = "1";
		menu.Enter();
		// The button sends SelectTrek, which the engine runs as a coroutine.
		menu.StartCoroutine(menu.SelectTrek(button));
		Frames(40);
		Assert.True(GameStatus.Instance.CoinManager.Balance < before);

		// The trek's power-up screen, left with its back button.
		new GameObject("PowerUpsSelect").AddComponent<PowerUpsSelectState>().BackButton(null);
		Frames(30);
		Assert.Equal(before, GameStatus.Instance.CoinManager.Balance);
	}
}
