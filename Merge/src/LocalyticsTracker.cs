/*
 * A persistent singleton MonoBehaviour that adds up coins earned and spent per attribute bucket
 * and reports the totals to Localytics. Each public EarnedCoins or SpentCoins overload adds the
 * amount to the overall bucket at index 0 and to other buckets. It gets each index by subtracting
 * 53 (earned) or 66 (spent) from a LocalyticsAttributes value. The send methods reverse this by
 * adding the offset back to each index, and they send one event per array holding only the buckets
 * that produce text. On pause the totals are sent and then cleared. On quit they are sent, the
 * session is ended, and Instance stops creating new objects.
 */
using UnityEngine;
using System.Collections.Generic;

public class LocalyticsTracker : MonoBehaviour
{
	private static LocalyticsTracker _instance = null;
	
	public static LocalyticsTracker Instance
	{
		get
		{
			// The check uses Unity's object truthiness, so a destroyed tracker counts as missing.
			// During shutdown the getter returns the stored reference instead of creating a new
			// GameObject.
			if( !_isShuttingDown && !_instance)
			{
				GameObject trackerObject = new GameObject("LocalyticsTracker");
				DontDestroyOnLoad(trackerObject);
				_instance = trackerObject.AddComponent<LocalyticsTracker>();
				_instance.name = _instance.GetType().Name;
			}
			return _instance;
		}
	}
	private static bool _isShuttingDown = false;
	
	/// <summary>
	/// Null means nothing has been recorded, which is not the same as zero. Index i holds
	/// LocalyticsAttributes value 53 + i for earned coins and 66 + i for spent coins.
	/// </summary>
	uint?[] _earnedCoins;
	uint?[] _spentCoins;
	
	public void OnApplicationQuit()
	{
		_isShuttingDown = true;
		// Data goes out before EndSession, because tagging after it would start a new session
		// through TagEvent.
		SendSessionData();
		LocalyticsSystem.EndSession();
	}
	
	public void OnApplicationPause(bool paused)
	{
		if(paused == true)
		{
			SendSessionData();
			// Clearing after sending makes the next pause report only the coins gathered since
			// this one.
			ResetSessionData();
		}
	}
	
	public void Awake()
	{
		// A second tracker leaves _instance unchanged, but it still starts the session and
		// allocates its own arrays below.
		if(!_instance)
		{
			gameObject.name = "LocalyticsTracker";
			_instance = this;
			_instance.name = _instance.GetType().Name;
			DontDestroyOnLoad(gameObject);
		}
		
		// This call does nothing if a session is already open.
		LocalyticsSystem.StartSession();
		
		//there are 13 different combinations of attributes for EarnedCoins, in a normal game mode
		_earnedCoins = new uint?[13];
		
		//there are 69 different combinations of attributes for SpentCoins, in a normal game mode
		_spentCoins = new uint?[69];
		
		ResetSessionData();
	}
	
	void ResetSessionData()
	{
		for(int x = 0; x < _earnedCoins.Length; ++x)
		{
			_earnedCoins[x] = null;
		}
		
		for(int x = 0; x < _spentCoins.Length; ++x)
		{
			_spentCoins[x] = null;
		}
	}
	
	//earned coins
	public void EarnedCoins(GameMode currentGameMode, AdventureID adventure, int coinsEarned)
	{
		//Overall
		EarnCoins(0, coinsEarned); //EarnedCoins-Overall
		
		//Game Mode
		EarnCoins((int)LocalyticsUtils.GetEarnedAttributeFromGameMode(currentGameMode) - 53, coinsEarned); //EarnedCoins-GameMode
		
		//Current Adventure
		EarnCoins((int)LocalyticsUtils.GetEarnedAttributeFromAdventureID(adventure) - 53, coinsEarned); //EarnedCoins-CurrentAdventure
	}
	
	//spent coins
	public void SpentCoins(GameMode currentGameMode, TrekID trek, int coinsSpent)
	{
		//Overall
		SpentCoins(0, coinsSpent); //SpentCoins-Overall
		
		//Game Mode
		SpentCoins((int)LocalyticsUtils.GetSpentAttributeFromGameMode(currentGameMode) - 66, coinsSpent); //SpentCoins-GameMode
		
		//Current Adventure
		SpentCoins((int)LocalyticsUtils.GetSpentAttributeFromTrekID(trek) - 66, coinsSpent); //SpentCoins-CurrentAdventure
	}
	
	/// <summary>
	/// The game-mode bucket is counted only when playingBonusOnly is true, while the overall and
	/// per-bonus buckets are always counted. For example, an attribute value of 70 maps to index 70
	/// - 66 = 4.
	/// </summary>
	public void SpentCoins(BonusID bonus, bool playingBonusOnly, int coinsSpent)
	{
		//Overall
		SpentCoins(0, coinsSpent); //SpentCoins-Overall
		
		if(playingBonusOnly == true)
		{
			//Current Game Mode
			SpentCoins((int)LocalyticsUtils.GetSpentAttributeFromGameMode(GameMode.BonusOnly) - 66, coinsSpent); //SpentCoins-GameMode
		}
		
		//Current Bonus
		SpentCoins((int)LocalyticsUtils.GetSpentAttributeFromBonusID(bonus) - 66, coinsSpent);
	}
	
	/// <summary>
	/// Power-up spending goes to three buckets: overall, the fixed power-ups total at index 60
	/// (attribute 66 + 60 = 126), and the power-up's own index.
	/// </summary>
	public void SpentCoins(PowerUpID powerUp, int coinsSpent)
	{
		//Overall
		SpentCoins(0, coinsSpent); //SpentCoins-Overall
		
		//Power Ups
		SpentCoins(60, coinsSpent); //SpentCoins-PowerUpsOverall
		
		//Current Power Up
		SpentCoins((int)LocalyticsUtils.GetSpentAttributeFromPowerUpID(powerUp) - 66, coinsSpent);
	}
	
	void EarnCoins(int earnedCoinsArrayPos, int coinsEarned)
	{
		// An index past the array is logged and the amount is dropped.
		if(earnedCoinsArrayPos >= _earnedCoins.Length)
		{
			Debug.LogError("Trying to add coins to array index that does not exist!!!");
			return;
		}
		
		if(_earnedCoins[earnedCoinsArrayPos] == null)
		{
			// The first amount in a bucket replaces the null, and later amounts are added by the
			// branch below.
			_earnedCoins[earnedCoinsArrayPos] = (uint)coinsEarned;
		}
		else
		{
			_earnedCoins[earnedCoinsArrayPos] += (uint)coinsEarned;
		}
	}
	
	/// <summary>
	/// Mirrors EarnCoins for the spent array, where index 0 is the overall bucket and attribute
	/// value = 66 + index.
	/// </summary>
	void SpentCoins(int spentCoinsArrayPos, int coinsSpent)
	{
		if(spentCoinsArrayPos >= _spentCoins.Length)
		{
			Debug.LogError("Trying to add coins to array index that does not exist!!!");
			return;
		}
		
		if(_spentCoins[spentCoinsArrayPos] == null)
		{
			_spentCoins[spentCoinsArrayPos] = (uint)coinsSpent;
		}
		else
		{
			_spentCoins[spentCoinsArrayPos] += (uint)coinsSpent;
		}
	}
	
	
	void SendSessionData()
	{
		SendEarnedCoinsData();
		SendSpentCoinsData();
	}
	
	void SendEarnedCoinsData()
	{
		Dictionary<string,string> earnedAttributes = new Dictionary<string, string>();
		
		for(int x = 0; x < _earnedCoins.Length; ++x)
		{
			// Any bucket for which GetStringForCoinsEarned returns an empty string is left out of
			// the event.
			string earnedString = LocalyticsUtils.GetStringForCoinsEarned(_earnedCoins[x]);
			if(earnedString != string.Empty)
			{
				// Index x maps back to its attribute by adding 53. For example, x = 2 gives
				// attribute value 55.
				earnedAttributes.Add(LocalyticsUtils.GetStringForAttribute((LocalyticsAttributes)(53 + x)), earnedString);
			}
		}
		
		// No CoinsEarned event is sent when no bucket produced text.
		if(earnedAttributes.Count > 0)
		{
			LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_CoinsEarned, earnedAttributes);
		}
	}
	
	void SendSpentCoinsData()
	{
		Dictionary<string,string> spentAttributes = new Dictionary<string, string>();
		
		for(int x = 0; x < _spentCoins.Length; ++x)
		{
			string spentString = LocalyticsUtils.GetStringForCoinsSpent(_spentCoins[x]);
			if(spentString != string.Empty)
			{
				// The reverse mapping adds 66. For example, x = 60 gives 126, the power-ups
				// overall bucket.
				spentAttributes.Add(LocalyticsUtils.GetStringForAttribute((LocalyticsAttributes)(66 + x)), spentString);
			}
		}
		
		if(spentAttributes.Count > 0)
		{
			LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_CoinsSpent, spentAttributes);
		}
	}
	
	//not using these at the moment
	void SendSettingsData()
	{
		// Reports the quality level and one of four audio states, chosen from the two mute flags.
		// The check for both flags comes first, so it wins over the single-flag branches.
		Dictionary<string,string> settingAttributes = new Dictionary<string, string>();
		
		//quality
		settingAttributes.Add(LocalyticsUtils.GetStringForAttribute(LocalyticsAttributes.LocalyticAttribute_QualitySetting), Settings.Instance.QualityLevel.ToString());
		
		//audio
		if(Settings.Instance.AudioMuteEnabled == true && Settings.Instance.AudioSfxVoMuteEnabled == true)
		{
			settingAttributes.Add(LocalyticsUtils.GetStringForAttribute(LocalyticsAttributes.LocalyticAttribute_AudioSetting),"All Audio Muted");
		}
		else if(Settings.Instance.AudioMuteEnabled == true)
		{
			settingAttributes.Add(LocalyticsUtils.GetStringForAttribute(LocalyticsAttributes.LocalyticAttribute_AudioSetting), "Music Muted.  Sfx/Vo Playing");
		}
		else if (Settings.Instance.AudioSfxVoMuteEnabled == true)
		{
			settingAttributes.Add(LocalyticsUtils.GetStringForAttribute(LocalyticsAttributes.LocalyticAttribute_AudioSetting),"Music Playing.  Sfx/Vo Muted");
		}
		else
		{
			settingAttributes.Add(LocalyticsUtils.GetStringForAttribute(LocalyticsAttributes.LocalyticAttribute_AudioSetting), "All Audio Playing");
		}
		
		LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_SettingsAfterEachSession, settingAttributes);
	}
}
