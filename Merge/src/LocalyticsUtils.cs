/*
 * Turns the game's enums and numbers into the strings sent to Localytics, using only constants and
 * no shared state. Purchases, badges, trek ends and power-ups map to an event; game modes,
 * adventures, treks, bonus games and power-ups map to a coin-earned or coin-spent attribute. Most
 * mappings are explicit switches whose default returns a Junk member. Spent-per-trek instead adds
 * an offset to a fixed block. The string methods strip a naming prefix from enum members or print
 * plain numbers, and AsyncChallengeCompleted combines both into a ready attribute dictionary.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Maps the game's enums onto the Localytics enums of LocalyticEventEnum.cs, by name, and turns
/// events, attributes, screens and values into the strings sent to Localytics. Names are sent
/// without their "LocalyticEvent_", "LocalyticAttribute_" or "LocalyticScreen_" prefix.
/// Where a game value has no Localytics counterpart, the Junk member is returned: its position
/// lies past the end of LocalyticsTracker's coin buckets, so the tracker logs and drops it.
/// </summary>
public static class LocalyticsUtils
{
	/// <summary>
	/// Each prefix must match the start of the enum member names exactly, underscore included. A
	/// member that lacks it is sent under its full name.
	/// </summary>
	private const string _eventPrefix = "LocalyticEvent_";
	private const string _attributePrefix = "LocalyticAttribute_";
	private const string _screenPrefix = "LocalyticScreen_";

	public static string GetStringForEvent(LocalyticsEvents localyticsEvent)
	{
		// Enum ToString gives the member name, so LocalyticEvent_PurchasedCoinPack becomes
		// "PurchasedCoinPack". A numeric value with no named member prints as digits, which never
		// start with the prefix, so it passes through unchanged.
		return WithoutPrefix(localyticsEvent.ToString(), _eventPrefix);
	}

	public static string GetStringForAttribute(LocalyticsAttributes localyticAttribute)
	{
		return WithoutPrefix(localyticAttribute.ToString(), _attributePrefix);
	}

	public static string GetStringForScreen(LocalyticsScreens localyticsScreen)
	{
		return WithoutPrefix(localyticsScreen.ToString(), _screenPrefix);
	}

	private static string WithoutPrefix(string name, string prefix)
	{
		// Substring cuts exactly prefix.Length characters. For example,
		// "LocalyticAttribute_CoinPack" loses its 19-character prefix and becomes "CoinPack".
		return name.StartsWith(prefix) ? name.Substring(prefix.Length) : name;
	}

	#region Purchases

	public static LocalyticsEvents GetEventFromIapID(IapID iapID)
	{
		// Only the seven coin packs and the nine adventure purchases are listed. Every other
		// IapID, including any added later without a case here, is counted as a special purchase.
		switch (iapID)
		{
			case IapID.CoinPack00:
			case IapID.CoinPack01:
			case IapID.CoinPack02:
			case IapID.CoinPack03:
			case IapID.CoinPack04:
			case IapID.CoinPack05:
			case IapID.CoinPack06:
				return LocalyticsEvents.LocalyticEvent_PurchasedCoinPack;

			case IapID.CanadaAdventure:
			case IapID.BigSky:
			case IapID.LargeGame:
			case IapID.SnowToSand:
			case IapID.UltimateHunter:
			case IapID.OpenSeasonEasy:
			case IapID.OpenSeasonMedium:
			case IapID.OpenSeasonHard:
			case IapID.AllAdventurePackOpenSeason1:
				return LocalyticsEvents.LocalyticEvent_PurchasedAdventure;

			// The special offers: the coin doubler and the Big Buck Bundle.
			default:
				return LocalyticsEvents.LocalyticEvent_PurchasedSpecial;
		}
	}

	public static LocalyticsAttributes GetAttributeFromIapID(IapID iapID)
	{
		// The attribute is derived from the event rather than from a second switch, so the two
		// always agree. For example, CoinPack03 gives PurchasedCoinPack, which gives the CoinPack
		// attribute.
		switch (GetEventFromIapID(iapID))
		{
			case LocalyticsEvents.LocalyticEvent_PurchasedCoinPack:
				return LocalyticsAttributes.LocalyticAttribute_CoinPack;

			case LocalyticsEvents.LocalyticEvent_PurchasedAdventure:
				return LocalyticsAttributes.LocalyticAttribute_Adventure;

			default:
				return LocalyticsAttributes.LocalyticAttribute_SpecialOffer;
		}
	}

	#endregion

	#region Events

	public static LocalyticsEvents GetBadgeUnlockedEventFromAdventure(AdventureID adventure)
	{
		// Nine adventures have a badge event. Any other AdventureID value gives JunkEvent.
		switch (adventure)
		{
			case AdventureID.USBeginners:
				return LocalyticsEvents.LocalyticEvent_BadgeEarnedUSAdventure;
			case AdventureID.CanadianBeginners:
				return LocalyticsEvents.LocalyticEvent_BadgeEarnedCanadianAdventure;
			case AdventureID.BigSky:
				return LocalyticsEvents.LocalyticEvent_BadgeEarnedBigSkyAdventure;
			case AdventureID.LargeGame:
				return LocalyticsEvents.LocalyticEvent_BadgeEarnedLargeGameAdventure;
			case AdventureID.SnowToSand:
				return LocalyticsEvents.LocalyticEvent_BadgeEarnedSnowToSandAdventure;
			case AdventureID.UltimateHunter:
				return LocalyticsEvents.LocalyticEvent_BadgeEarnedUltimateHunterAdventure;
			case AdventureID.OpenSeason1:
				return LocalyticsEvents.LocalyticEvent_BadgeEarnedOpenSeason1Adventure;
			case AdventureID.OpenSeason2:
				return LocalyticsEvents.LocalyticEvent_BadgeEarnedOpenSeason2Adventure;
			case AdventureID.OpenSeason3:
				return LocalyticsEvents.LocalyticEvent_BadgeEarnedOpenSeason3Adventure;
			default:
				return LocalyticsEvents.LocalyticEvent_JunkEvent;
		}
	}

	/// <summary>
	/// Treks map to the event of their animal and state (NameLookup's trek sprites and states).
	/// </summary>
	public static LocalyticsEvents GetEndedEventFromTrek(TrekID trek)
	{
		// The switch names 27 treks. A TrekID without a case, including an out-of-range cast,
		// falls to JunkEvent.
		switch (trek)
		{
			case TrekID.Keyser:
				return LocalyticsEvents.LocalyticEvent_TrekEndedDeerWestVirginia;
			case TrekID.Riggins:
				return LocalyticsEvents.LocalyticEvent_TrekEndedSheepIdaho;
			case TrekID.Portales:
				return LocalyticsEvents.LocalyticEvent_TrekEndedAntelopeNewMexico;
			case TrekID.Whitehorse:
				return LocalyticsEvents.LocalyticEvent_TrekEndedMooseYukon;
			case TrekID.YellowKnife:
				return LocalyticsEvents.LocalyticEvent_TrekEndedCaribouNWTerritory;
			case TrekID.Yorkton:
				return LocalyticsEvents.LocalyticEvent_TrekEndedElkSaskatchewan;
			case TrekID.LeafRiver:
				return LocalyticsEvents.LocalyticEvent_TrekEndedCaribouQuebec;
			case TrekID.BigSky:
				return LocalyticsEvents.LocalyticEvent_TrekEndedElkMontana;
			case TrekID.ClarkCounty:
				return LocalyticsEvents.LocalyticEvent_TrekEndedSheepNevada;
			case TrekID.Hamilton:
				return LocalyticsEvents.LocalyticEvent_TrekEndedAntelopeColorado;
			case TrekID.PikeCounty:
				return LocalyticsEvents.LocalyticEvent_TrekEndedDeerIllinois;
			case TrekID.Woodlands:
				return LocalyticsEvents.LocalyticEvent_TrekEndedMooseManitoba;
			case TrekID.Elkview:
				return LocalyticsEvents.LocalyticEvent_TrekEndedElkBritishColumbia;
			case TrekID.FortMcMurray:
				return LocalyticsEvents.LocalyticEvent_TrekEndedMooseAlberta;
			case TrekID.Marathon:
				return LocalyticsEvents.LocalyticEvent_TrekEndedAntelopeTexas;
			case TrekID.Dubois:
				return LocalyticsEvents.LocalyticEvent_TrekEndedSheepWyoming;
			case TrekID.Aniak:
				return LocalyticsEvents.LocalyticEvent_TrekEndedCaribouAlaska;
			case TrekID.MapleRidge:
				return LocalyticsEvents.LocalyticEvent_TrekEndedDeerMinnesota;
			case TrekID.MGIdaho:
				return LocalyticsEvents.LocalyticEvent_TrekEndedGoatIdaho;
			case TrekID.BisonMissouri:
				return LocalyticsEvents.LocalyticEvent_TrekEndedBisonMissouri;
			case TrekID.MDNebraska:
				return LocalyticsEvents.LocalyticEvent_TrekEndedMuleDeerNebraska;
			case TrekID.BisonArizona:
				return LocalyticsEvents.LocalyticEvent_TrekEndedBisonArizona;
			case TrekID.MDMontana:
				return LocalyticsEvents.LocalyticEvent_TrekEndedMuleDeerMontana;
			case TrekID.MGAlaska:
				return LocalyticsEvents.LocalyticEvent_TrekEndedGoatAlaska;
			case TrekID.MDWashington:
				return LocalyticsEvents.LocalyticEvent_TrekEndedMuleDeerWashington;
			case TrekID.MGBritishColumbia:
				return LocalyticsEvents.LocalyticEvent_TrekEndedGoatBritishColumbia;
			case TrekID.BisonNorthDakota:
				return LocalyticsEvents.LocalyticEvent_TrekEndedBisonNorthDakota;
			default:
				return LocalyticsEvents.LocalyticEvent_JunkEvent;
		}
	}

	public static LocalyticsEvents GetPowerUpEventFromPowerUp(PowerUpID powerUp)
	{
		// Eight power-ups have an event. The same eight are listed in
		// GetSpentAttributeFromPowerUpID.
		switch (powerUp)
		{
			case PowerUpID.Marksman:
				return LocalyticsEvents.LocalyticEvent_UsedPowerUpMarksman;
			case PowerUpID.Pathfinder:
				return LocalyticsEvents.LocalyticEvent_UsedPowerUpPathfinder;
			case PowerUpID.MultiplierBonus:
				return LocalyticsEvents.LocalyticEvent_UsedPowerUpMultiplierBonus;
			case PowerUpID.NoDoes:
				return LocalyticsEvents.LocalyticEvent_UsedPowerUpNoDoes;
			case PowerUpID.DoeTag:
				return LocalyticsEvents.LocalyticEvent_UsedPowerUpDoeTag;
			case PowerUpID.BigBuckCall:
				return LocalyticsEvents.LocalyticEvent_UsedPowerUpBigBuckCall;
			case PowerUpID.NoReload:
				return LocalyticsEvents.LocalyticEvent_UsedPowerUpNoReload;
			case PowerUpID.OneShotKill:
				return LocalyticsEvents.LocalyticEvent_UsedPowerUpOneShotKill;
			default:
				return LocalyticsEvents.LocalyticEvent_JunkEvent;
		}
	}

	#endregion

	#region Coin attributes (LocalyticsTracker's buckets)

	public static LocalyticsAttributes GetEarnedAttributeFromGameMode(GameMode gameMode)
	{
		// Only single-player, async and pass-to-play modes have an earned bucket. Tournament and
		// BonusOnly have no case here and give JunkAttribute, although they do have spent buckets
		// below.
		switch (gameMode)
		{
			case GameMode.SingleTrek:
			case GameMode.ThreeTrek:
				return LocalyticsAttributes.LocalyticAttribute_CoinsEarnedSinglePlayer;
			case GameMode.AsyncChallenge:
			case GameMode.AsyncReplay:
				return LocalyticsAttributes.LocalyticAttribute_CoinsEarnedMultiPlayerChallenge;
			case GameMode.PassToPlay:
				return LocalyticsAttributes.LocalyticAttribute_CoinsEarnedMultiPlayerP2P;
			default:
				return LocalyticsAttributes.LocalyticAttribute_JunkAttribute;
		}
	}

	public static LocalyticsAttributes GetEarnedAttributeFromAdventureID(AdventureID adventure)
	{
		// Unlike the badge mapping, this returns the coins-earned attribute for the adventure. The
		// same nine adventures are listed, and any other value gives JunkAttribute.
		switch (adventure)
		{
			case AdventureID.USBeginners:
				return LocalyticsAttributes.LocalyticAttribute_CoinsEarnedUSAdventure;
			case AdventureID.CanadianBeginners:
				return LocalyticsAttributes.LocalyticAttribute_CoinsEarnedCanadianAdventure;
			case AdventureID.BigSky:
				return LocalyticsAttributes.LocalyticAttribute_CoinsEarnedBigSkyAdventure;
			case AdventureID.LargeGame:
				return LocalyticsAttributes.LocalyticAttribute_CoinsEarnedLargeGameAdventure;
			case AdventureID.SnowToSand:
				return LocalyticsAttributes.LocalyticAttribute_CoinsEarnedSnowToSandAdventure;
			case AdventureID.UltimateHunter:
				return LocalyticsAttributes.LocalyticAttribute_CoinsEarnedUltimateHunterAdventure;
			case AdventureID.OpenSeason1:
				return LocalyticsAttributes.LocalyticAttribute_CoinsEarnedOpenSeason1Adventure;
			case AdventureID.OpenSeason2:
				return LocalyticsAttributes.LocalyticAttribute_CoinsEarnedOpenSeason2Adventure;
			case AdventureID.OpenSeason3:
				return LocalyticsAttributes.LocalyticAttribute_CoinsEarnedOpenSeason3Adventure;
			default:
				return LocalyticsAttributes.LocalyticAttribute_JunkAttribute;
		}
	}

	public static LocalyticsAttributes GetSpentAttributeFromGameMode(GameMode gameMode)
	{
		// This switch has two more cases than the earned switch, Tournament and BonusOnly. Any
		// other mode gives JunkAttribute.
		switch (gameMode)
		{
			case GameMode.SingleTrek:
			case GameMode.ThreeTrek:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentSinglePlayer;
			case GameMode.PassToPlay:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentMultiPlayerP2P;
			case GameMode.AsyncChallenge:
			case GameMode.AsyncReplay:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentMultiPlayerChallenge;
			case GameMode.Tournament:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentTournamentEntry;
			case GameMode.BonusOnly:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusOnly;
			default:
				return LocalyticsAttributes.LocalyticAttribute_JunkAttribute;
		}
	}

	/// <summary>
	/// TrekID and the CoinsSpent...Trek attributes list the same 27 treks in the same adventure
	/// order, three per adventure, so the trek's value is its offset into that block.
	/// </summary>
	public static LocalyticsAttributes GetSpentAttributeFromTrekID(TrekID trek)
	{
		// The offset below is safe only for values from 0 up to, but not including, the count from
		// Enum<TrekID>.GetValuesCount. A negative or larger value returns Junk, so the sum cannot
		// run past the CoinsSpent trek block.
		if ((int)trek < 0 || (int)trek >= Enum<TrekID>.GetValuesCount())
		{
			return LocalyticsAttributes.LocalyticAttribute_JunkAttribute;
		}

		// C# casts an int to an enum without checking that a member exists, so the range test
		// above is what keeps the result a real member. For example, trek 0 gives
		// CoinsSpentUSAdventureTrek1 itself, and trek 5 gives the member five places after it.
		return (LocalyticsAttributes)((int)LocalyticsAttributes.LocalyticAttribute_CoinsSpentUSAdventureTrek1 + (int)trek);
	}

	public static LocalyticsAttributes GetSpentAttributeFromBonusID(BonusID bonus)
	{
		// Bonus games are mapped by name, one case each, so reordering BonusID or the attribute
		// enum does not affect the result. Any BonusID without a case gives JunkAttribute.
		switch (bonus)
		{
			case BonusID.DuckHunt:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameDuckHunt;
			case BonusID.GopherGarden:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameGopherGarden;
			case BonusID.FrogFlippin:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameFrogFlippin;
			case BonusID.PieIntheSky:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGamePieInTheSky;
			// Pappy's Porch is shown as "Pappy's Moonshine".
			case BonusID.PappysPorch:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameMoonshine;
			case BonusID.DoveHunt:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameDoveHunt;
			case BonusID.PheasantHunt:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGamePheasantHunt;
			case BonusID.BoarsGoneWild:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameBoarsGoneWild;
			case BonusID.MugShot:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameMugShot;
			case BonusID.TurkeyHunt:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameTurkeyHunt;
			case BonusID.Clockwork:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameClockwork;
			case BonusID.LogYard:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameLogYard;
			case BonusID.QuailHunt:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameQuailHunt;
			case BonusID.MarsNeedsCattle:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameMarsNeedsCattle;
			case BonusID.WindmillBonus:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameWindmillMania;
			case BonusID.GooseHunt:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameGooseHunt;
			case BonusID.BarrelBonus:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameBarrel;
			case BonusID.MeteorBash:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameMeteorBash;
			case BonusID.Lumberjack:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameLumberJack;
			case BonusID.Lemming:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameLemming;
			case BonusID.CornPopper:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameCornPopper;
			case BonusID.Pumpkin:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGamePumpkin;
			case BonusID.OffTheRails:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameOffTheRails;
			case BonusID.Barnstorm:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameBarnstorm;
			case BonusID.FishInABarrel:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameFishInABarrel;
			case BonusID.MountBuckmore:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameMountBuckMore;
			case BonusID.ChickenAndEgg:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentBonusGameChickenAndEgg;
			default:
				return LocalyticsAttributes.LocalyticAttribute_JunkAttribute;
		}
	}

	public static LocalyticsAttributes GetSpentAttributeFromPowerUpID(PowerUpID powerUp)
	{
		// This uses the same eight power-ups as the event mapping but returns the coins-spent
		// attribute. Any other value gives JunkAttribute.
		switch (powerUp)
		{
			case PowerUpID.Marksman:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentPowerUpMarksman;
			case PowerUpID.Pathfinder:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentPowerUpPathfinder;
			case PowerUpID.MultiplierBonus:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentPowerUpMultiplierBonus;
			case PowerUpID.NoDoes:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentPowerUpNoDoes;
			case PowerUpID.DoeTag:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentPowerUpDoeTag;
			case PowerUpID.BigBuckCall:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentPowerUpBigBuckCall;
			case PowerUpID.NoReload:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentPowerUpNoReload;
			case PowerUpID.OneShotKill:
				return LocalyticsAttributes.LocalyticAttribute_CoinsSpentPowerUpOneShotKill;
			default:
				return LocalyticsAttributes.LocalyticAttribute_JunkAttribute;
		}
	}

	#endregion

	#region Attribute values

	/// <summary>
	/// An empty string for a bucket with nothing recorded, which the tracker leaves out.
	/// </summary>
	public static string GetStringForCoinsEarned(uint? coinsEarned)
	{
		// A null bucket means nothing was recorded, but zero is still a value. So null gives ""
		// while 0 gives "0", and only the empty string is left out by the tracker.
		return coinsEarned.HasValue ? coinsEarned.Value.ToString() : string.Empty;
	}

	public static string GetStringForCoinsSpent(uint? coinsSpent)
	{
		// This follows the same rule as coins earned: null gives an empty string, and any recorded
		// amount, even 0, gives its digits.
		return coinsSpent.HasValue ? coinsSpent.Value.ToString() : string.Empty;
	}

	public static string GetStringForCoinsEarnedTrek(int coins)
	{
		// Trek totals are plain ints, not nullable, so a value is always produced, even "0" for a
		// trek with no coins.
		return coins.ToString();
	}

	public static string GetStringForPointsEarnedTrek(int points)
	{
		return points.ToString();
	}

	/// <summary>
	/// The bonus game's score; the rank goes in its own attribute (GetStringForBonusRank).
	/// </summary>
	public static string GetStringForPointsEarnedBonusTrek(int bonusScore, Rank bonusGameRank)
	{
		// Only the score is printed; bonusGameRank does not affect the result.
		return bonusScore.ToString();
	}

	public static string GetStringForBucksKilled(int bucksKilled)
	{
		return bucksKilled.ToString();
	}

	public static string GetStringForCrittersKilled(int crittersKilled)
	{
		return crittersKilled.ToString();
	}

	public static string GetStringForShotsTaken(int shots)
	{
		return shots.ToString();
	}

	public static string GetStringForBonusRank(Rank bonusGameRank)
	{
		// The rank is sent as its Rank member name, with no prefix stripping.
		return bonusGameRank.ToString();
	}

	/// <summary>
	/// Attributes of the AsyncMatchCompleted event: coins earned and the power-up used ("None"
	/// without one).
	/// </summary>
	public static Dictionary<string, string> AsyncChallengeCompleted(int coinsEarned, PowerUpID? powerUpID)
	{
		// A new dictionary is built on each call. Its two keys are the prefix-stripped attribute
		// names, which differ, so neither Add call meets a duplicate key.
		Dictionary<string, string> attributes = new Dictionary<string, string>();
		attributes.Add(GetStringForAttribute(LocalyticsAttributes.LocalyticAttribute_AsyncMatchCoinsEarned), coinsEarned.ToString());
		// A power-up is written as its PowerUpID member name, such as "Marksman", not as the
		// Localytics event name. A null power-up gives "None".
		attributes.Add(GetStringForAttribute(LocalyticsAttributes.LocalyticAttribute_AsyncMatchPowerUpUsed), powerUpID.HasValue ? powerUpID.Value.ToString() : "None");
		return attributes;
	}

	#endregion
}
