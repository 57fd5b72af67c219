/*
 * Static helpers that turn coin-related game events into coin amounts, sprite names and a store
 * bonus percentage. Nearly every amount is read on each call from the RemoteValues singleton by
 * category, so results follow whatever that store holds at the time. CalculateBonusPercent also
 * reads the base pack price from the store system held by GameStatus, and uses CoinPackCoins for
 * the base pack's coin count.
 */
using UnityEngine;

/// <summary>
/// Contains static functions which acts as utility functions which return contextual numbers with regards to coins
/// </summary>
public class CoinUtils
{
	//Coins
	public static int DailyRewardBonus ( int day )
	{
		// Maps the day onto consecutive enum values: day 1 reads category value 3 and day 5 reads
		// value 7, so those categories must stay adjacent and in day order.
		return RemoteValues.Instance.GetValue ((RemoteValues.Categories)( 3 + day - 1 ) );
	}

	public static int DailyRewardCount ()
	{
		// Fixed here, not read from RemoteValues.
		return 5;
	}

	public static int CoinPackCoins ( IapID coinPack )
	{
		RemoteValues.Categories category = RemoteValues.Categories.CoinPack0;

		switch ( coinPack )
		{
		case IapID.CoinPack01:
			category = RemoteValues.Categories.CoinPack1;
			break;
		case IapID.CoinPack02:
			category = RemoteValues.Categories.CoinPack2;
			break;
		case IapID.CoinPack03:
			category = RemoteValues.Categories.CoinPack3;
			break;
		case IapID.CoinPack04:
			category = RemoteValues.Categories.CoinPack4;
			break;
		case IapID.CoinPack05:
			category = RemoteValues.Categories.CoinPack5;
			break;
		case IapID.CoinPack06:
			category = RemoteValues.Categories.CoinPack6;
			break;
		case IapID.CoinPack00:
			category = RemoteValues.Categories.CoinPack0;
			break;
		// Any pack not listed falls back to the CoinPack0 amount rather than failing.
		default:
			category = RemoteValues.Categories.CoinPack0;
			break;
		}

		return RemoteValues.Instance.GetValue( category );
	}

	public static int BigBuckBundleCoins ()
	{
		return RemoteValues.Instance.GetValue( RemoteValues.Categories.BigBuckBundleCoinAmount );
	}

	public static string GetCoinSpriteName ( IapID coinPack )
	{
		switch ( coinPack )
		{
		case IapID.CoinPack01:
			return "CoinPack1Info";
		case IapID.CoinPack02:
			return "CoinPack2Info";
		case IapID.CoinPack03:
			return "CoinPack3Info";
		case IapID.CoinPack04:
			return "CoinPack4Info";
		case IapID.CoinPack05:
			return "CoinPack5Info";
		case IapID.CoinPack06:
			return "CoinPack6Info";
		case IapID.CoinPack00:
			// CoinPack00 is the one pack whose sprite name does not follow the numbered pattern.
			return "CoinPack99CentsInfo";
		default:
			// Unlisted packs get an empty sprite name, so callers must allow for it.
			return string.Empty;
		}
	}

	//CoinCalculation
	public static int PointsPerCoinSinglePlayer ()
	{
		return RemoteValues.Instance.GetValue( RemoteValues.Categories.PointsPerCoinSinglePlayer );
	}

	public static int PointsPerCoinAsync ()
	{
		return RemoteValues.Instance.GetValue( RemoteValues.Categories.PointsPerCoinAsyncChallenge );
	}

	public static int BonusGameReward ( Rank bonusGameRanking )
	{
		switch ( bonusGameRanking )
		{
		case Rank.None:
			// No rank earns nothing, without the error log used for unknown ranks below.
			return 0;
		case Rank.DoublePerfect:
			return RemoteValues.Instance.GetValue( RemoteValues.Categories.BonusCoinRewardDoublePerfect );
		case Rank.Perfect:
			return RemoteValues.Instance.GetValue( RemoteValues.Categories.BonusCoinRewardPerfect );
		case Rank.Gold:
			return RemoteValues.Instance.GetValue( RemoteValues.Categories.BonusCoinRewardGold );
		case Rank.Silver:
			return RemoteValues.Instance.GetValue( RemoteValues.Categories.BonusCoinRewardSilver );
		case Rank.Bronze:
			return RemoteValues.Instance.GetValue( RemoteValues.Categories.BonusCoinRewardBronze );
		default:
			Debug.Log("YOUR BONUS GAME RANKING IS NOT CORRECT!!!");
			return 0;
		}
	}

	public static int BonusGameReward ( int bonusGameScore, Rank bonusGameRank )
	{
		// A DoublePerfect rank overrides the score and pays its own reward.
		if( Rank.DoublePerfect == bonusGameRank )
		{
			return RemoteValues.Instance.GetValue( RemoteValues.Categories.BonusCoinRewardDoublePerfect );
		}
		else
		{
			// Tiers are tested from tier 1 downward and the first threshold met wins, so tier 1
			// needs the highest threshold. If the thresholds were 1000, 500 and 200, a score of
			// 600 fails the tier-1 test and earns the tier-2 reward, and a score of 100 earns tier
			// 4.
			if( bonusGameScore >= RemoteValues.Instance.GetValue( RemoteValues.Categories.BonusRewardPointTeir1 ) )
			{
				return RemoteValues.Instance.GetValue( RemoteValues.Categories.BonusCoinRewardTeir1 );
			}
			else if( bonusGameScore >= RemoteValues.Instance.GetValue( RemoteValues.Categories.BonusRewardPointTeir2 ) )
			{
				return RemoteValues.Instance.GetValue( RemoteValues.Categories.BonusCoinRewardTeir2 );
			}
			else if( bonusGameScore >= RemoteValues.Instance.GetValue( RemoteValues.Categories.BonusRewardPointTeir3 ) )
			{
				return RemoteValues.Instance.GetValue( RemoteValues.Categories.BonusCoinRewardTeir3 );
			}
			else
			{
				return RemoteValues.Instance.GetValue( RemoteValues.Categories.BonusCoinRewardTeir4 );
			}
		}
	}

	public static int FacebookPostReward( FacebookPostInfo.EventType eventType )
	{
		switch( eventType )
		{
		// Only StartedPlaying pays the first-post value; every other event type pays the general
		// post value.
		case FacebookPostInfo.EventType.StartedPlaying:
		{
			return RemoteValues.Instance.GetValue( RemoteValues.Categories.FacebookFirstPostCoinValue );
		}

		default:
		{
			return RemoteValues.Instance.GetValue( RemoteValues.Categories.FacebookPostCoinValue );
		}
		}
	}

	
	public static int CalculateBonusPercent( string formattedPrice, int numCoins, IapID coinPack )
	{
		string formattedBaseCoinPackPrice = GameStatus.Instance.StoreSystem.GetIapFormattedPrice( IapID.CoinPack01 );

		// The base pack itself, or a missing price string for either pack, always yields 0.
		if( IapID.CoinPack01 != coinPack && formattedPrice != string.Empty && formattedBaseCoinPackPrice != string.Empty )
		{
			try
			{
				// Substring(1) drops the first character, the currency symbol, before parsing. A
				// parse failure is caught below and the method returns 0.
				float coinPackPrice = float.Parse( formattedPrice.Substring( 1 ) );
				float coinPackBasePrice = float.Parse( formattedBaseCoinPackPrice.Substring( 1 ) );


				if( 0 != coinPackPrice && 0 != coinPackBasePrice )
				{
					// Prices are rounded up to whole units before comparing.
					int roundedCoinPackPrice = Mathf.CeilToInt( coinPackPrice );
					int roundedBaseCoinPackPrice = Mathf.CeilToInt( coinPackBasePrice );

					int baseCoins = CoinPackCoins( IapID.CoinPack01 );
					// Both operands are ints, so this divides as integers before conversion to
					// float.
					float costPerCoinBase = baseCoins / roundedBaseCoinPackPrice;
					float bestValueCostPerCoinBase = (float)numCoins / costPerCoinBase;

					// Worked example: a base pack at "$0.99" with 100 coins gives 100 coins per
					// unit; a pack at "$4.99" with 1000 coins gives 1000 / 100 = 10, then 5 / 10 *
					// 100 = 50.
					float percentageCoinPack = ( (float)roundedCoinPackPrice / bestValueCostPerCoinBase ) * 100;

					// The percentage is rounded to the nearest 5 and inverted, so the example
					// above returns 100 - 50 = 50.
					percentageCoinPack = 100f - (Mathf.Round( percentageCoinPack / 5f ) * 5f);
					return (int)percentageCoinPack;
				}
			}
			catch
			{
				Debug.LogError( "Could not parse the price strings into floats" );
			}
		}

		return 0;
	}
}
