using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Merge.Blade.Network;
using Merge.Blade.Network.Stream;
using UnityEngine;

public class RemoteValues : MonoBehaviour
{
	#region Enum Categories

	public enum Categories
	{
		StartingCoinAmount,
		PointsPerCoinSinglePlayer,
		PointsPerCoinAsyncChallenge,
		DailyRewardDay1,
		DailyRewardDay2,
		DailyRewardDay3,
		DailyRewardDay4,
		DailyRewardDay5,
		CoinPack1,
		CoinPack2,
		CoinPack3,
		CoinPack4,
		CoinPack5,
		SinglePlayerCostToPlay,
		PassToPlayCostToPlay,
		BonusOnlyCostToPlay,
		AsyncChallengeCostToPlay,
		PowerUpMarksmanCost,
		PowerUpPathfinderCost,
		PowerUpBigBuckCallCost,
		PowerUpMultiplierBonusCost,
		PowerUpDoeTagCost,
		PowerUpNoReloadCost,
		PowerUpOneShotKillCost,
		PowerUpNoDoesCost,
		BlueBirdWorth,
		BlackBirdWorth,
		RedBirdWorth,
		SquirrelWorth,
		FoxWorth,
		RaccoonWorth,
		PossumWorth,
		RabbitWorth,
		WolfWorth,
		CougarWorth,
		SnakeWorth,
		SkunkWorth,
		BonusGameUnlockCost,
		PowerUpPathfinderCritter1NumRequired,
		PowerUpPathfinderCritter2NumRequired,
		PowerUpPathfinderCritter3NumRequired,
		PowerUpBigBuckCallCritter1NumRequired,
		PowerUpBigBuckCallCritter2NumRequired,
		PowerUpBigBuckCallCritter3NumRequired,
		PowerUpBigBuckCallCritter4NumRequired,
		PowerUpMultiplierCritter1NumRequired,
		PowerUpMultiplierCritter2NumRequired,
		PowerUpMultiplierCritter3NumRequired,
		PowerUpMultiplierCritter4NumRequired,
		PowerUpDoeTagCritter1NumRequired,
		PowerUpDoeTagCritter2NumRequired,
		PowerUpDoeTagCritter3NumRequired,
		PowerUpNoReloadCritter1NumRequired,
		PowerUpNoReloadCritter2NumRequired,
		PowerUpNoReloadCritter3NumRequired,
		PowerUpNoReloadCritter4NumRequired,
		PowerUpOneShotKillCritter1NumRequired,
		PowerUpOneShotKillCritter2NumRequired,
		PowerUpOneShotKillCritter3NumRequired,
		PowerUpOneShotKillCritter4NumRequired,
		PowerUpNoDoesCritter1NumRequired,
		PowerUpNoDoesCritter2NumRequired,
		PowerUpNoDoesCritter3NumRequired,
		PowerUpNoDoesCritter4NumRequired,
		BonusCoinRewardDoublePerfect,
		BonusCoinRewardPerfect,
		BonusCoinRewardGold,
		BonusCoinRewardSilver,
		BonusCoinRewardBronze,
		Tournament1stPlacePrize,
		Tournament2ndPlacePrize,
		Tournament3rdPlacePrize,
		Tournament4thPlacePrize,
		Tournament5thPlacePrize,
		Tournament6thPlacePrize,
		Tournament7thPlacePrize,
		Tournament8thPlacePrize,
		Tournament9thPlacePrize,
		Tournament10thPlacePrize,
		Tournament1stPlaceWeekendPrize,
		Tournament2ndPlaceWeekendPrize,
		Tournament3rdPlaceWeekendPrize,
		Tournament4thPlaceWeekendPrize,
		Tournament5thPlaceWeekendPrize,
		Tournament6thPlaceWeekendPrize,
		Tournament7thPlaceWeekendPrize,
		Tournament8thPlaceWeekendPrize,
		Tournament9thPlaceWeekendPrize,
		Tournament10thPlaceWeekendPrize,
		FacebookFirstPostCoinValue,
		FacebookPostCoinValue,
		NativeXInterstitialAdFrequency,
		CoinPack6,
		BonusCoinRewardTeir1,
		BonusCoinRewardTeir2,
		BonusCoinRewardTeir3,
		BonusCoinRewardTeir4,
		BonusRewardPointTeir1,
		BonusRewardPointTeir2,
		BonusRewardPointTeir3,
		CoinPack0,
		BigBuckBundleCoinAmount,
		BonusEarningsPercentageBronze,
		BonusEarningsPercentageSilver,
		BonusEarningsPercentageGold,
		BonusEarningsPercentagePlatinum,
		BonusEarningsPercentageDiamond,
		PurchaseBonusPercentageBronze,
		PurchaseBonusPercentageSilver,
		PurchaseBonusPercentageGold,
		PurchaseBonusPercentagePlatinum,
		PurchaseBonusPercentageDiamond,
		DailyBonusPercentageBronze,
		DailyBonusPercentageSilver,
		DailyBonusPercentageGold,
		DailyBonusPercentagePlatinum,
		DailyBonusPercentageDiamond,
		DiscountPercentageBronze,
		DiscountPercentageSilver,
		DiscountPercentageGold,
		DiscountPercentagePlatinum,
		DiscountPercentageDiamond,
		ChallengeWinBonusCoins,
	}

	#endregion

	private const string m_saveKey = "RemoteValues";
	private const string m_saveCheck = "Saved";

	private static RemoteValues _instance;
	private static bool _isShuttingDown;

	private static string _remoteValuesPath = "MI/Stag/DynamicEconomy.xml";

	private Dictionary<string, int> _categoryMap = new Dictionary<string, int>();

	private string[] _categoryStrings =
	{
		// ------------ COINS + ANIMALS SCORES ------------
		"StartingCoinAmount",
		"PointsPerCoinSinglePlayer",
		"PointsPerCoinAsyncChallenge",
		// ------------ DAILY REWARD COINS
		"DailyRewardDay1", "DailyRewardDay2", "DailyRewardDay3", "DailyRewardDay4", "DailyRewardDay5",
		
		// ------------ COIN PACK COSTS AND AMOUNTS ------------
		"CoinPack1", "CoinPack2", "CoinPack3", "CoinPack4", "CoinPack5",
		// ------------ BONUS & ASYNC GAME COSTS 
		"SinglePlayerCostToPlay", "PassToPlayCostToPlay", "BonusOnlyCostToPlay", "AsyncChallengeCostToPlay",

		// ------------ POWER UP COSTS ------------
		"PowerUpMarksmanCost", "PowerUpPathfinderCost",
		"PowerUpBigBuckCallCost", "PowerUpMultiplierBonusCost",
		"PowerUpDoeTagCost", "PowerUpNoReloadCost",
		"PowerUpOneShotKillCost", "PowerUpNoDoesCost",

		// ------------ CRITTER WORTHS ------------
		"BlueBirdWorth", "BlackBirdWorth", "RedBirdWorth", 
		"SquirrelWorth", "FoxWorth", "RaccoonWorth",
		"PossumWorth", "RabbitWorth", "WolfWorth", 
		"CougarWorth", "SnakeWorth", "SkunkWorth",

		"BonusGameUnlockCost",

		// ------------ POWER UP NUM REQUIRED TO UNLOCK ------------
		"PowerUpPathfinderCritter1NumRequired", 
		"PowerUpPathfinderCritter2NumRequired", "PowerUpPathfinderCritter3NumRequired",

		"PowerUpBigBuckCallCritter1NumRequired", 
		"PowerUpBigBuckCallCritter2NumRequired",
		"PowerUpBigBuckCallCritter3NumRequired", "PowerUpBigBuckCallCritter4NumRequired",

		"PowerUpMultiplierCritter1NumRequired", 
		"PowerUpMultiplierCritter2NumRequired",
		"PowerUpMultiplierCritter3NumRequired", "PowerUpMultiplierCritter4NumRequired",

		"PowerUpDoeTagCritter1NumRequired", "PowerUpDoeTagCritter2NumRequired",
		"PowerUpDoeTagCritter3NumRequired",

		"PowerUpNoReloadCritter1NumRequired", "PowerUpNoReloadCritter2NumRequired",
		"PowerUpNoReloadCritter3NumRequired", "PowerUpNoReloadCritter4NumRequired",

		"PowerUpOneShotKillCritter1NumRequired", "PowerUpOneShotKillCritter2NumRequired",
		"PowerUpOneShotKillCritter3NumRequired", 
		"PowerUpOneShotKillCritter4NumRequired",

		"PowerUpNoDoesCritter1NumRequired", "PowerUpNoDoesCritter2NumRequired",
		"PowerUpNoDoesCritter3NumRequired", "PowerUpNoDoesCritter4NumRequired",

		// ------------ BONUS EARNINGS ------------
		"BonusCoinRewardDoublePerfect", "BonusCoinRewardPerfect" ,"BonusCoinRewardGold",
		"BonusCoinRewardSilver", "BonusCoinRewardBronze",

		// ------------ TOURNAMENT PRIZES ------------
		"Tournament1stPlacePrize", "Tournament2ndPlacePrize", "Tournament3rdPlacePrize",
		"Tournament4thPlacePrize", "Tournament5thPlacePrize", "Tournament6thPlacePrize",
		"Tournament7thPlacePrize", "Tournament8thPlacePrize", "Tournament9thPlacePrize",
		"Tournament10thPlacePrize",

		// ------------ WEEKEND TOURNAMENT PRIZES ------------
		"Tournament1stPlaceWeekendPrize", "Tournament2ndPlaceWeekendPrize", "Tournament3rdPlaceWeekendPrize",
		"Tournament4thPlaceWeekendPrize", "Tournament5thPlaceWeekendPrize", "Tournament6thPlaceWeekendPrize",
		"Tournament7thPlaceWeekendPrize", "Tournament8thPlaceWeekendPrize", "Tournament9thPlaceWeekendPrize",
		"Tournament10thPlaceWeekendPrize",

		// ------------ FACEBOOK POST REWARDS ------------ 
		"FacebookFirstPostCoinValue", "FacebookPostCoinValue",

		// ------------ NATIVEX ADS PLAYED BEFORE INTERSTITIAL AD SHOWS
		"NativeXInterstitialAdFrequency",

		// ------------ ADDITIONAL COIN PACKS -------------
		"CoinPack6",
		"BonusCoinRewardTeir1", "BonusCoinRewardTeir2",  
		"BonusCoinRewardTeir3", "BonusCoinRewardTeir4",

		"BonusRewardPointTeir1", 
		"BonusRewardPointTeir2", "BonusRewardPointTeir3",

		"CoinPack0", 
		"BigBuckBundleCoinAmount",

		// ------------ CHALLENGE PERCENTAGES --------------
		"BonusEarningsPercentageBronze", "BonusEarningsPercentageSilver", "BonusEarningsPercentageGold", 
		"BonusEarningsPercentagePlatinum", "BonusEarningsPercentageDiamond", "PurchaseBonusPercentageBronze",
		"PurchaseBonusPercentageSilver", "PurchaseBonusPercentageGold", "PurchaseBonusPercentagePlatinum",
		"PurchaseBonusPercentageDiamond", "DailyBonusPercentageBronze", "DailyBonusPercentageSilver",
		"DailyBonusPercentageGold", "DailyBonusPercentagePlatinum", "DailyBonusPercentageDiamond",
		"DiscountPercentageBronze", "DiscountPercentageSilver", "DiscountPercentageGold", "DiscountPercentagePlatinum",
		"DiscountPercentageDiamond", "ChallengeWinBonusCoins"
	};

	private int[] _defaultValues =
	{
		// ------------ COINS + ANIMALS SCORES ------------
		1500,
		30, 30,
		// ------------ DAILY REWARD COINS ------------
		250, 375, 500, 625, 750,
		
		// ------------ COIN PACK COSTS AND AMOUNTS ------------
		5000, 7875, 14750,
		33500, 100000,
		// ------------ BONUS & ASYNC GAME COSTS ------------
		250, 0,
		0, 0,
		// ------------ POWER UP COSTS ------------
		150, 50,
		100, 250,
		100, 150,
		250, 200,

		// ------------ CRITTER WORTHS ------------
		500, 500, 500,
		500, 1000, 1000,
		1000, 1000, 2000,
		2000, 2000, 2000,

		5000,

		// ------------ POWER UP NUM REQUIRED TO UNLOCK ------------
		1, 1,
		1,

		1, 1,
		2, 2,

		1, 1,
		1, 1,

		2, 1,
		1,

		1, 1,
		1, 1,

		3, 1,
		1, 1,

		1, 1,
		1, 1,

		// ------------ BONUS EARNINGS ------------
		100, 75,
		75, 50, 
		25,

		// ------------ TOURNAMENT PRIZES ------------
		2500, 2000,
		1750, 1500,
		1250, 1000,
		1000, 1000,
		1000, 1000,

        // ------------ WEEKEND TOURNAMENT PRIZES ------------
        5000, 3000,
        2500, 2000,
        1750, 1500,
        1250, 1000,
        1000, 1000,

		// ------------ FACEBOOK POST REWARDS ------------
		1000, 200,

		// ------------ NATIVEX ADS PLAYED BEFORE INTERSTITIAL AD SHOWS
		3,

		400000,
		75, 50,
		25, 0,

		12000, 7500,
		3000,

		2000,
		25000,

		// ------------ CHALLENGE PERCENTAGES --------------
		0, 5, 10, 15, 20,
		0, 5, 10, 15, 20,
		0, 10, 20, 30, 40,
		0, 10, 15, 20, 25,
		200

    };

	public static RemoteValues Instance
	{
		get
		{
			#if UNITY_EDITOR
            if( !Application.isPlaying )
            {
                return null;
            }
			#endif

            // HACK: ShuttingDown Tracking
            if ( !_isShuttingDown && !_instance )
			{
				// Create and attach instance.
                var gameObject = new GameObject(m_saveKey);

                // Make sure that our instance never gets destroyed.
                DontDestroyOnLoad(gameObject);

				// HACK: Get a handle ( PITA ).
				_instance = gameObject.AddComponent<RemoteValues>();
				_instance.name = _instance.GetType().Name;
				_instance.SetupRemoteValues();
			}

			return _instance;
		}
	}

	public void OnApplicationQuit()
	{
		_isShuttingDown = true;
	}
	public void SetupRemoteValues()
	{
		//Reset Value to default.
		_ResetDefaultValues();

		// HACK: check existing data
		if( SaveRepository.Instance.HasKey( m_saveKey, m_saveCheck ) )
		{
			Load();
		}

		Save();

		DownloadFile();
	}

	public void DownloadFile()
	{
		if (NetworkAccount.Instance.NetworkSystem != null)
		{
			var request = new NetMessages.DownloadResourceRequest();
			request.resource_id = _remoteValuesPath;

			NetworkAccount.Instance.NetworkSystem.SendAndReceiveUnauthenticated<NetMessages.DownloadResourceRequest, NetMessages.DownloadResourceResponse>( request , FileDownloadSucceeded , FileDownloadFailed , Merge.Blade.Network.Stream.Message.StopReceivingBehavior.OnSingleResponse );
		}
	}

	private void FileDownloadSucceeded( uint transactionID , NetMessages.DownloadResourceResponse response )
	{
		if( response.status == NetMessages.Status.SUCCESS )
		{
			Debug.Log("Download succeeded on " + response.resource_id);
			var xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;
			var ms = new MemoryStream( response.data );
			xmlDoc.Load( ms );

			if (xmlDoc.HasChildNodes && xmlDoc.ChildNodes.Count >= 2 && xmlDoc.ChildNodes[1].HasChildNodes)
			{
				var rootCategory = xmlDoc.ChildNodes[1];
				for (var i = 0; i < rootCategory.ChildNodes.Count; i++)
				{
					var nameValue = rootCategory.ChildNodes[i].Attributes["name"].Value;
					var currentCategory = rootCategory.ChildNodes[i];

					if (nameValue != null && nameValue != string.Empty &&
						_categoryMap.ContainsKey(nameValue) &&
						currentCategory.HasChildNodes)
					{
						for (var amountI = 0; amountI < currentCategory.ChildNodes.Count; amountI++)
						{
							var amountValue = int.Parse(currentCategory.ChildNodes[amountI].Attributes["amount"].Value);
							_categoryMap[nameValue] = amountValue;
						}
					}
				}
				Save();
			}

		}
		else
		{
			switch(response.status)
			{
				case NetMessages.Status.RESOURCE_ID_IS_INVALID:
					Debug.Log("Invalid Resource ID");
					break;
				case NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
					Debug.Log("Resource Version is Invalid");
					break;
				case NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
					Debug.Log("Invalid Authorization");
					break;
				case NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
					Debug.Log("Requested Byte Index Invalid");
					break;
			}
		}
	}

	private void FileDownloadFailed( uint transactionID , StreamError error )
	{
		switch( error )
		{
			case StreamError.Network:
				Debug.Log("No Network Download Failure");
				break;

			case StreamError.ServerInitiated:
				Debug.Log("Server Initiated Download Failure");
				break;

			case StreamError.ClientInitiated:
				Debug.Log("Client Initiated Download Failure");
				break;

			case StreamError.ClientTimeout:
				Debug.Log("Client Timeout Download Failure");
				break;

			default:
				Debug.Log("Unknown Download Failure");
				break;
		}
	}

	public int GetValue(Categories category)
	{
		if (_categoryMap.ContainsKey(_categoryStrings[(int)category]))
		{
			return _categoryMap[_categoryStrings[(int)category]];
		}
		Debug.LogError("The value map does not contain the coresponding category!!!!");
		return 0;		
	}

	private void _ResetDefaultValues()
	{
		_categoryMap.Clear(); 
		for(int currentCategoryValue = 0; currentCategoryValue < Enum<Categories>.GetValuesCount(); currentCategoryValue++)
		{
			_categoryMap.Add(_categoryStrings[currentCategoryValue], _defaultValues[currentCategoryValue]);
		}
	}

	#region Save/Load

	private void Load()
	{
		using (SaveRepository.SaveContext context = new SaveRepository.SaveContext(m_saveKey))
		{
			for (int currentCategoryValue = 0; currentCategoryValue < Enum<Categories>.GetValuesCount(); currentCategoryValue++)
			{
				if (SaveRepository.Instance.HasKey(_categoryStrings[currentCategoryValue]))
				{
					_categoryMap[_categoryStrings[currentCategoryValue]] = context.Read<int>(_categoryStrings[currentCategoryValue]);
				}
			}
		}
	}

	public void Save()
	{
		using (SaveRepository.SaveContext context = new SaveRepository.SaveContext(m_saveKey))
		{
			context.Write(m_saveCheck, true);
			foreach (KeyValuePair<string, int> pair in _categoryMap)
			{
				context.Write(pair.Key, pair.Value);
			}
		}
	}

	#endregion
}
