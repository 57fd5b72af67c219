using UnityEngine;
using Xunit;

// Store (coin shop in a trek): opening the shop selects the current coin pack.
public class StoreSlipTests : GameTest
{
	static T Child<T>(GameObject parent, string name) where T : Component
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent.transform;
		return go.AddComponent<T>();
	}

	[Fact]
	public void OpeningTheShopPassesOverAButtonWithoutDataAndClicksTheFirstPack()
	{
		// The shop as the trek scene holds it: pack buttons (and one without data) in a draggable panel.
		GameObject root = new GameObject("GetCoins");
		UIDraggablePanel panel = Child<UIDraggablePanel>(root, "Panel");
		Button info = Child<Button>(panel.gameObject, "Info");
		info._messageData = "";
		Button pack = Child<Button>(panel.gameObject, "CoinPack00");
		pack._messageName = "CoinClicked";
		pack._messageData = "CoinPack00";
		GetCoinsState shop = root.AddComponent<GetCoinsState>();
		shop._animatedNodes = new Transform[0];
		shop._coinAltases = new UIAtlas[0];
		shop._buyCoinsButton = Child<Button>(root, "Buy");
		shop._coinsDescription = Child<UILabel>(root, "Description");
		shop._coinsPrice = Child<UILabel>(root, "Price");
		shop._coinBonus = Child<UILabel>(root, "Bonus");
		shop._coinSprite = Child<UISprite>(root, "Coin");
		shop._huntClubCoinBonus = Child<UILabel>(root, "ClubBonus");
		shop._huntClubCoinSprite = Child<UISprite>(root, "ClubBadge");

		shop.StateBegin();

		// The first pack's click fills the info box.
		Assert.Equal(CoinUtils.CoinPackCoins(IapID.CoinPack00) + " Coins", shop._coinsDescription.text);
	}
}
