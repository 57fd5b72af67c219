/// <summary>
/// Answers ownership questions for adventures and in-app products by mapping between AdventureID
/// and IapID and asking the StoreSystem held by GameStatus.Instance, so every ownership or type
/// call needs that StoreSystem to exist. USBeginners is free, each other adventure maps to one IAP,
/// and OwnsNonConsumable counts any of the eight adventure IAPs as owned when either bundle IAP is
/// owned. Unknown inputs fall back to fixed values: false, CoinPack01 or USBeginners.
/// </summary>
public class StoreUtils {
	
	/// <summary>
	/// The non-free cases go through OwnsNonConsumable so bundle ownership counts.
	/// </summary>
	public static bool OwnsAdventure(AdventureID adventureID) {
		switch(adventureID) {
			case AdventureID.USBeginners: 
				return true;
			case AdventureID.CanadianBeginners: 
				return OwnsNonConsumable(IapID.CanadaAdventure);
			case AdventureID.BigSky: 
				return OwnsNonConsumable(IapID.BigSky);
			case AdventureID.LargeGame: 
				return OwnsNonConsumable(IapID.LargeGame);
			case AdventureID.SnowToSand: 
				return OwnsNonConsumable(IapID.SnowToSand);
			case AdventureID.UltimateHunter: 
				return OwnsNonConsumable(IapID.UltimateHunter);
			case AdventureID.OpenSeason1: 
				return OwnsNonConsumable(IapID.OpenSeasonEasy);
			case AdventureID.OpenSeason2: 
				return OwnsNonConsumable(IapID.OpenSeasonMedium);
			case AdventureID.OpenSeason3: 
				return OwnsNonConsumable(IapID.OpenSeasonHard);
		}
		UnityEngine.Debug.LogWarning("Unknown adventure");
		return false;
	}
	
	/// <summary>
	/// USBeginners and unknown adventures both return CoinPack01 after a warning, so callers must
	/// not treat that result as an adventure purchase.
	/// </summary>
	public static IapID GetIapFromAdventureID(AdventureID adventureID) {
		switch(adventureID) {
			case AdventureID.CanadianBeginners: 
				return IapID.CanadaAdventure;
			case AdventureID.BigSky: 
				return IapID.BigSky;
			case AdventureID.LargeGame: 
				return IapID.LargeGame;
			case AdventureID.SnowToSand: 
				return IapID.SnowToSand;
			case AdventureID.UltimateHunter: 
				return IapID.UltimateHunter;
			case AdventureID.OpenSeason1: 
				return IapID.OpenSeasonEasy;
			case AdventureID.OpenSeason2: 
				return IapID.OpenSeasonMedium;
			case AdventureID.OpenSeason3: 
				return IapID.OpenSeasonHard;
				
		}
		UnityEngine.Debug.LogWarning("Unknown adventure");
		return IapID.CoinPack01;
	}
	
	/// <summary>
	/// Inverse of GetIapFromAdventureID; any IAP that is not an adventure, such as a coin pack,
	/// returns USBeginners.
	/// </summary>
	public static AdventureID GetAdventureFromIap(IapID iapID) {
		switch(iapID) {
			case IapID.CanadaAdventure: 
				return AdventureID.CanadianBeginners;
			case IapID.BigSky: 
				return AdventureID.BigSky;
			case IapID.LargeGame: 
				return AdventureID.LargeGame;
			case IapID.SnowToSand: 
				return AdventureID.SnowToSand;
			case IapID.UltimateHunter: 
				return AdventureID.UltimateHunter;
			case IapID.OpenSeasonEasy: 
				return AdventureID.OpenSeason1;
			case IapID.OpenSeasonMedium: 
				return AdventureID.OpenSeason2;
			case IapID.OpenSeasonHard: 
				return AdventureID.OpenSeason3;
		}
		Utils.Log("Unknown Iap");
		return AdventureID.USBeginners;
	}
	
	/// <summary>
	/// The eight adventures that either bundle purchase unlocks.
	/// </summary>
	static bool IapIsBundle1Adventure(IapID iap) {
		switch(iap) {
			case IapID.BigSky: 
			case IapID.LargeGame: 
			case IapID.SnowToSand: 
			case IapID.UltimateHunter: 
			case IapID.OpenSeasonEasy: 
			case IapID.OpenSeasonMedium: 
			case IapID.OpenSeasonHard: 	
			case IapID.CanadaAdventure:	
				return true;		
		}
		return false;
	}
	
	public static bool OwnsNonConsumable(IapID iap) {
		// CoinDoubler is checked on its own and never counts as bundled.
		if(iap == IapID.CoinDoubler) {
			return GameStatus.Instance.StoreSystem.NonConsumableOwned(iap);
		}
		// A bundle counts as owned if either bundle was bought or all eight adventures were bought
		// separately.
		if(iap == IapID.AllAdventurePackOpenSeason1
		|| iap == IapID.BigBuckBundlePack) {
			return GameStatus.Instance.StoreSystem.NonConsumableOwned(IapID.AllAdventurePackOpenSeason1)
				|| GameStatus.Instance.StoreSystem.NonConsumableOwned(IapID.BigBuckBundlePack)
				||( GameStatus.Instance.StoreSystem.NonConsumableOwned(IapID.BigSky)
				&&  GameStatus.Instance.StoreSystem.NonConsumableOwned(IapID.LargeGame)
				&&  GameStatus.Instance.StoreSystem.NonConsumableOwned(IapID.SnowToSand)
				&&  GameStatus.Instance.StoreSystem.NonConsumableOwned(IapID.UltimateHunter)
				&&  GameStatus.Instance.StoreSystem.NonConsumableOwned(IapID.OpenSeasonEasy)
				&&  GameStatus.Instance.StoreSystem.NonConsumableOwned(IapID.OpenSeasonMedium)
				&&  GameStatus.Instance.StoreSystem.NonConsumableOwned(IapID.OpenSeasonHard)
				&&  GameStatus.Instance.StoreSystem.NonConsumableOwned(IapID.CanadaAdventure));
		}
				
		bool ownBundleOneAdventure = GameStatus.Instance.StoreSystem.NonConsumableOwned(IapID.AllAdventurePackOpenSeason1)
								|| GameStatus.Instance.StoreSystem.NonConsumableOwned(IapID.BigBuckBundlePack);
		// E.g. BigSky not bought but BigBuckBundlePack owned makes ownBundleOneAdventure and
		// IapIsBundle1Adventure(BigSky) both true, so the result is true; a non-adventure IAP
		// returns only what NonConsumableOwned reports for it.
		return GameStatus.Instance.StoreSystem.NonConsumableOwned(iap) || (IapIsBundle1Adventure(iap) ? ownBundleOneAdventure : false);
	}
	
	/// <summary>
	/// Ignores its argument; it always logs a warning and returns false.
	/// </summary>
	public static bool ShowTogglableConsumable(IapID iap) {
		UnityEngine.Debug.LogWarning("Unknown togglable consumable");
		return false;
	}
	
	/// <summary>
	/// Unknown IDs come back as Consumable from StoreSystem.GetIapType.
	/// </summary>
	public static IapInfoMap.IapType GetIapType(IapID iap) {
		return GameStatus.Instance.StoreSystem.GetIapType(iap);
	}
}
