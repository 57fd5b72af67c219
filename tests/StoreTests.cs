/*
 * These tests drive the StoreSystem that GameStatus holds through purchase, early-failure and
 * restore paths. They check ownership through StoreUtils against flags in the "IapPurchaseManager"
 * save context. SaveOwned and SavedOwned write and read those flags directly, so a test can set up
 * ownership without a purchase and then inspect what the store left saved.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The store. StoreSystem (built by GameStatus) asks the billing stand-in, which answers
// unpaid; ownership is what StoreSystem loads from its saved flags, and StoreUtils gates the
// adventures with it.
public class StoreTests : GameTest
{
	// The owned flags StoreSystem.Save writes, as a player who bought these would have them.
	static void SaveOwned(params IapID[] owned)
	{
		using (SaveRepository.SaveContext context = new SaveRepository.SaveContext("IapPurchaseManager"))
		{
			// Written even when owned is empty, so the first OwnedAdventures case still has a
			// saved record with no owned flags.
			context.Write("Saved", true);
			foreach (IapID iap in owned)
				context.Write("iap" + iap + "Owned", true);
		}
	}

	static bool SavedOwned(IapID iap)
	{
		using (SaveRepository.SaveContext context = new SaveRepository.SaveContext("IapPurchaseManager"))
			return context.Read<bool>("iap" + iap + "Owned");
	}

	[Theory]
	[InlineData(IapID.BigSky)]
	[InlineData(IapID.CoinPack03)]
	[InlineData(IapID.BigBuckBundlePack)]
	public void APurchaseEndsUnpaidWithNothingOwnedAndNoCoins(IapID iap)
	{
		StoreSystem store = GameStatus.Instance.StoreSystem;
		int balance = GameStatus.Instance.CoinManager.Balance;
		// Billing gets two frames here before purchasing is checked.
		// APurchaseBeforeBillingAnswersFailsAtOnce shows a purchase with no frames run failing at
		// once.
		Frames(2);
		Assert.True(store.IsPurchasingSupported());

		bool paid = false;
		string failure = null;
		store.PurchaseProduct(iap, _ => paid = true, message => failure = message);
		// The failure callback has not run yet here; it only arrives after the next frame.
		Assert.Null(failure);
		Frames(1);

		Assert.False(paid);
		Assert.StartsWith("There was an error with your purchase.", failure);
		Assert.False(StoreUtils.OwnsAdventure(AdventureID.BigSky));
		Assert.False(StoreUtils.OwnsNonConsumable(IapID.BigBuckBundlePack));
		Assert.False(SavedOwned(iap));
		Assert.Equal(balance, GameStatus.Instance.CoinManager.Balance);
	}

	[Fact]
	public void APurchaseBeforeBillingAnswersFailsAtOnce()
	{
		StoreSystem store = GameStatus.Instance.StoreSystem;
		int failures = 0;
		string failure = null;
		store.PurchaseProduct(IapID.LargeGame, _ => Assert.Fail("paid"), message => { failures++; failure = message; });

		// The failure callback runs during the PurchaseProduct call itself, exactly once.
		Assert.Equal(1, failures);
		Assert.StartsWith("Could not connect to Google Play Store.", failure);
		// The three extra frames check that no second failure follows the immediate one.
		Frames(3);
		Assert.Equal(1, failures);
		Assert.False(StoreUtils.OwnsAdventure(AdventureID.LargeGame));
	}

	[Theory]
	[InlineData(new IapID[0], new[] { AdventureID.USBeginners })]
	[InlineData(new[] { IapID.BigSky, IapID.CoinDoubler }, new[] { AdventureID.USBeginners, AdventureID.BigSky })]
	[InlineData(new[] { IapID.AllAdventurePackOpenSeason1 }, null)]
	[InlineData(new[] { IapID.BigBuckBundlePack }, null)]
	[InlineData(new[] { IapID.CanadaAdventure, IapID.BigSky, IapID.LargeGame, IapID.SnowToSand, IapID.UltimateHunter,
		IapID.OpenSeasonEasy, IapID.OpenSeasonMedium, IapID.OpenSeasonHard }, null)]
	public void OwnedAdventuresFollowTheSavedFlagsAndTheBundles(IapID[] saved, AdventureID[] owned)
	{
		SaveOwned(saved);

		// A null expectation means every adventure counts as owned. For example, saving BigSky and
		// CoinDoubler expects only USBeginners and BigSky.
		foreach (AdventureID adventure in Enum<AdventureID>.GetValues())
			Assert.Equal(owned == null || owned.Contains(adventure), StoreUtils.OwnsAdventure(adventure));
		// A bundle counts as owned once all eight adventures are; the coin doubler needs its own flag.
		Assert.Equal(owned == null, StoreUtils.OwnsNonConsumable(IapID.BigBuckBundlePack));
		Assert.Equal(saved.Contains(IapID.CoinDoubler), StoreUtils.OwnsNonConsumable(IapID.CoinDoubler));
	}

	[Fact]
	public void ASavedCoinPackIsNotOwnedAndRestoreFindsNothingBought()
	{
		SaveOwned(IapID.CoinPack01, IapID.SnowToSand);
		StoreSystem store = GameStatus.Instance.StoreSystem;
		Frames(2);
		// A coin pack is consumable, so its saved flag does not make it owned.
		Assert.False(store.NonConsumableOwned(IapID.CoinPack01));

		bool restored = false;
		store.RestoreProducts(() => restored = true, message => Assert.Fail(message));
		Frames(1);

		Assert.True(restored);
		Assert.True(StoreUtils.OwnsAdventure(AdventureID.SnowToSand));
		Assert.False(StoreUtils.OwnsAdventure(AdventureID.LargeGame));
		// The restore, which finds nothing bought, leaves the earlier owned flag saved.
		Assert.True(SavedOwned(IapID.SnowToSand));
	}
}
