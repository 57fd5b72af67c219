using System;
using UnityEngine;

/// <summary>
/// Coin manager handles all the logic involving coins.
/// </summary>
public class CoinManager 
{
	
	private const string m_saveKey = "CoinManager";
	private const string m_saveCheck = "Saved";
	private const float _kCoinsTallyDuration = 0.5f;
	
	private string _preCoinRewardTime = string.Empty;
	private string _firstTimePlayFinishedTime = string.Empty;
	private int _preRewardIndex = 0;
	
	private int _balance = 0;				// Amount of coins actually in the balance
	private int _coinDisplay = 0;			// Amount of coins to show the user for the label, slowly tallys up to the real value
	private int _coinsToTally = 0;			// Amount of coins left to count up on screen
	private bool _isTallying = false;		// Is the coin display value currently on its way to the balance value?
	private int _balanceWhenTallyStarted = 0;	// The balance when the tally started, helps determine if we need to skip the tally due to level up or server loaded
	protected AudioManager.AudioProperties _coinDepositSound = null;
	protected AudioManager.AudioProperties _coinRemovalSound = null;
	
	public bool HasDailyRewards{get; set;}
	/// <summary>
	/// On non-Windows platforms the network coin system owns the balance and _balance is used only
	/// on Windows player or editor.
	/// </summary>
	public int Balance { 
		get { 
			if( Application.platform != RuntimePlatform.WindowsPlayer &&
				Application.platform != RuntimePlatform.WindowsEditor ) {
				return NetworkAccount.Instance.CoinSystem.GetBalance();
			} 
			
			return _balance;
		} 
	}
	
	/// <summary>
	/// Use for touching all the coin labels, coin label will slowly tally up using this value
	/// </summary>
	public int CoinDisplay {
		get{
			return _coinDisplay;
		}
	}
	
	public CoinManager() {

		// The remote starting amount is what a new record is saved with; a saved balance loaded
		// next replaces it.
		_balance = RemoteValues.Instance.GetValue(RemoteValues.Categories.StartingCoinAmount);
		LoadOrCreateData();
		
		if(null == _coinDepositSound)
		{
			_coinDepositSound = new AudioManager.AudioProperties();
			_coinDepositSound._channel = AudioChannel.SFX;
			_coinDepositSound._priority = AudioPriority.Concurrent;
			_coinDepositSound._loop = false;
			_coinDepositSound._random = false;
			_coinDepositSound._index = 0;
			_coinDepositSound._name = "CoinDeposit";
		}
		
		if(null == _coinRemovalSound)
		{
			_coinRemovalSound = new AudioManager.AudioProperties();
			_coinRemovalSound._channel = AudioChannel.SFX;
			_coinRemovalSound._priority = AudioPriority.Concurrent;
			_coinRemovalSound._loop = false;
			_coinRemovalSound._random = false;
			_coinRemovalSound._index = 0;
			_coinRemovalSound._name = "CoinRemoval";
		}
		
		_coinDisplay = Balance;
	}
	
	/// <summary>
	/// Check if the player needs to claim daily rewards
	/// </summary>
	public void CheckDailyRewards()
	{
		if (GameStatus.Instance.FirstTimePlay)
		{
			HasDailyRewards = false;
			return;
		}
		
		if (IsFirstTimePlayFinishedDay())
		{
			HasDailyRewards = false;
			return;
		}
		
		// No claim on record starts the streak at the first reward.
		if (string.Empty == _preCoinRewardTime)
		{
			ResetRewardIndex();
			HasDailyRewards = true;
			return;
		}
	
		DateTime preTime = DateTime.Parse(_preCoinRewardTime);
		DateTime nowTime = DateTime.Now;
		
		// A claim time later than now, such as after a clock change, withholds the reward.
		if (preTime.CompareTo(nowTime) > 0)
		{
			HasDailyRewards = false;
			return;
		}
		
		if (preTime.Year == nowTime.Year && preTime.DayOfYear == nowTime.DayOfYear)
		{
			HasDailyRewards = false;
			return;
		}
		
		// The next calendar day continues the streak; any longer gap restarts it.
		if (IsConsecutiveDay(preTime, nowTime))
		{
			SetNextRewardIndex();
			HasDailyRewards = true;
			return;
		}
		
		ResetRewardIndex();
		HasDailyRewards = true;
		
	}
	
	/// <summary>
	/// Check if the player has finished the first time play, we don't allow the player to get daily rewards
	/// before finishing the first time play
	/// </summary>
	/// <returns></returns>
	private bool IsFirstTimePlayFinishedDay()
	{
		// The first check with no finish time records now, so the rest of that calendar day gives
		// no reward.
		if (string.Empty == _firstTimePlayFinishedTime)
		{
			// When string.Empty == _firstTimePlayFinishedTime is TRUE,  we don't have the record for first time play finished, 
			// Set the time record and return TRUE.
			_firstTimePlayFinishedTime = DateTime.Now.ToString();
			Save();
			return true;
		}
		
		DateTime firstFinishedTime = DateTime.Parse(_firstTimePlayFinishedTime);
		DateTime nowTime = DateTime.Now;
		
		if (firstFinishedTime.Year == nowTime.Year && firstFinishedTime.DayOfYear == nowTime.DayOfYear)
		{
			return true;
		}
		
		return false;
	}
	
	public void SetFirstTimePlayFinishedTime()
	{
		_firstTimePlayFinishedTime = DateTime.Now.ToString();
		Save();
	}
	
	/// <summary>
	/// Reward the player with coins and mark all daily rewards as claimed.  
	/// Call from the coin manager because it has context on how to award.
	/// </summary>
	public void GiveDailyRewards()
	{
		
		float loyaltyPercent = LoyaltySystem.GetDailyBonusPercentage(LoyaltySystem.Instance.GetLvl());
		// The index is zero-based while the reward table is asked for day number index + 1.
		int givenCoins = CoinUtils.DailyRewardBonus(_preRewardIndex + 1);
		
		// Get loyalty daily bonus
		if (loyaltyPercent > 0)
		{
			// Adds a truncated loyalty share: 100 coins at 0.25 pays 125.
			EarnCoins( givenCoins + (int)(givenCoins*loyaltyPercent) );
		}
		else
		{
			EarnCoins( givenCoins );
		}
		
		LocalyticsSystem.TagEvent( LocalyticsEvents.LocalyticEvent_DailyReward, LocalyticsAttributes.LocalyticAttribute_DailyRewardDay, (_preRewardIndex+1).ToString() );
		
		_preCoinRewardTime = DateTime.Now.ToString();
		HasDailyRewards = false;
		
		Save();
	}
	
	private bool IsConsecutiveDay(DateTime preTime, DateTime nowTime)
	{
		// In same year, check continuous day
		if (nowTime.Year == preTime.Year && nowTime.DayOfYear - preTime.DayOfYear == 1)
			return true;
		
		// Not in same year, check only between Dec and Jan.
		if ((nowTime.Year - preTime.Year == 1) && (nowTime.Month == 1) && (preTime.Month == 12) && (nowTime.Day == 1) && (preTime.Day == 31))
			return true;
		
		return false;
	}
	
	private void ResetRewardIndex()
	{
		_preRewardIndex = 0;
	}
	
	private void SetNextRewardIndex()
	{
		_preRewardIndex ++;
		
		// Past the last reward day the streak wraps back to the first.
		if (_preRewardIndex >= CoinUtils.DailyRewardCount())
		{
			ResetRewardIndex();
		}
	}
	
	public int GetDailyRewardIndex()
	{
		return _preRewardIndex;
	}
	
	public void ResetDailyRewardData()
	{
		_preCoinRewardTime = string.Empty;
		_firstTimePlayFinishedTime = string.Empty;
		_preRewardIndex = 0;
		CheckDailyRewards();
		Save();
	}
	
	/// <summary>
	/// Gets the coin reward for the given amount of points
	/// </summary>
	public int GetPointCoinReward( int points )
	{
		int pointPerCoin = 1;
		
		switch( GameStatus.Instance.CurrentGameMode )
		{
			case GameMode.SingleTrek:
			{
				pointPerCoin = CoinUtils.PointsPerCoinSinglePlayer();
				break;
			}
			
			case GameMode.AsyncChallenge:
			{
				pointPerCoin = CoinUtils.PointsPerCoinAsync();
				break;
			}

		}
		
		// Integer division drops remainders; a mode other than single trek or async keeps one
		// point per coin.
		int coins = points / pointPerCoin;
		
		return coins;
	}
	
	public int GetBonusGameCoinReward(int bonusScore, Rank bonusRank)
	{
		return CoinUtils.BonusGameReward(bonusScore,bonusRank);
	}
	
	/// <summary>
	/// Earn an Amount of coins
	/// </summary>
	/// <param name="makeServerTransaction">If set to false this won't put a job on the queue to make a server transaction</param>
	public void EarnCoins( int amount, bool makeServerTransaction = true ) {
		if( Application.platform != RuntimePlatform.WindowsPlayer &&
			Application.platform != RuntimePlatform.WindowsEditor ) {
			// The cast to uint means a negative amount becomes a very large value.
			NetworkAccount.Instance.CoinSystem.Deposit( (uint)amount, makeServerTransaction );
		} else {
			_balance += amount;
			using(SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(_GetSaveKey()))
			{
				saveContext.Write("balance", _balance);
			}
		}
		
		AudioManager.Instance.PlaySound(_coinDepositSound);
		StartCoinTally();
		
		// Earn coins
		GameStatus.Instance.AchievementTracker.OnEarnedCoins(amount);		
		
		Debug.Log("Earnd Coins: " + amount + " | " + Balance );
	}
	
	/// <summary>
	/// Use an amount of coins
	/// </summary>
	/// <param name="makeServerTransaction">If set to false this won't put a job on the queue to make a server transaction</param>
	public void UseCoins( int amount, bool makeServerTransaction = true ) {
		if( Application.platform != RuntimePlatform.WindowsPlayer &&
			Application.platform != RuntimePlatform.WindowsEditor ) {
			NetworkAccount.Instance.CoinSystem.Withdraw( (uint)amount, makeServerTransaction );
		} else {
			_balance -= amount;
			using(SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(_GetSaveKey()))
			{
				saveContext.Write("balance", _balance);
			}
		}
		
		AudioManager.Instance.PlaySound(_coinRemovalSound);
		// Spending jumps the display straight to the new balance instead of counting down.
		SkipCoinTally();
		Debug.Log("Used Coins: " + amount + " | " + Balance );
	}
	
	public bool IsTallying() {
		return _isTallying;
	}
	
	/// <summary>
	/// Touches every CoinsLabel in the current scene and sets it to the balance.
	/// Only change these if you're willing to touch every place that uses the CoinsLabel
	/// </summary>
	private void UpdateCoinLabel() {
		GameObject [] coinsLabels = GameObject.FindGameObjectsWithTag( "CoinsLabel" );
		Debug.Log ("UpdateCoinLabel");
		
		foreach( GameObject coinsLabel in coinsLabels ) {
			Debug.Log ("Find UpdateCoinLabel");
			UILabel label = coinsLabel.GetComponent<UILabel>();
			
			// This prevents programmers not using proper labels from crashing the hq send to store functionality
			if( null != label ) {
				Debug.Log ("Find Label");
							
				label.text = Balance.ToString();
			}
		}
	}
	
	public void StartCoinTally() {
		_isTallying = true;
		// Stores the gap size so Update moves by a fixed share of it per second.
		_coinsToTally = Mathf.Abs( Balance - _coinDisplay );
		_balanceWhenTallyStarted = Balance;
	}

	public void SkipCoinTally() {
		_isTallying = false;
		_coinsToTally = 0;
		_coinDisplay = Balance;
	}
	
	public void Update( float deltaTime ) {
		// Skip the tally if the balance has changed.... probably because of loading from the server
		if( _isTallying && Balance != _balanceWhenTallyStarted ) {
			SkipCoinTally();
		}
		
		if ( _isTallying && _coinDisplay < Balance ) {
			// 0.5 of the gap per second, at least 1 coin per frame: a gap of 200 at 0.02 s moves 2
			// coins per frame.
			int amountToAdd = (int)(_coinsToTally * _kCoinsTallyDuration * deltaTime);
			amountToAdd = Mathf.Max( amountToAdd, 1 );
			
			_coinDisplay += amountToAdd;
			
			if( _coinDisplay >= Balance ) {
				_coinDisplay = Balance;
				_isTallying = false;
			}
		} else if( _isTallying && _coinDisplay > Balance ) {
			int amountToSubtract = (int)(_coinsToTally * _kCoinsTallyDuration * deltaTime);
			amountToSubtract = Mathf.Max( amountToSubtract, 1 );
			
			_coinDisplay -= amountToSubtract;
			
			if( _coinDisplay <= Balance ) {
				_coinDisplay = Balance;
				_isTallying = false;
			}
		} else if( _isTallying ) {
			_coinDisplay = Balance;
			_isTallying = false;
		}
		
		// Outside a tally the display is always forced back to the balance.
		if( !_isTallying && _coinDisplay != Balance ) {
			SkipCoinTally();
		}
	}	
	
	public void LoadOrCreateData()
	{
		_coinDisplay = Balance;
		// The "Saved" flag marks an existing record; a new one gets the flag and default values
		// saved.
		if(SaveRepository.Instance.HasKey(_GetSaveKey(), m_saveCheck))
		{
			Load();
		}
		else
		{
			using(SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(_GetSaveKey()))
			{
				saveContext.Write(m_saveCheck, true);
			}
		}
		
		Save();
	}

	private void Load()
	{
		using(SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(_GetSaveKey()))
		{
			_preCoinRewardTime = saveContext.Read<string>("preCoinRewardTime");
			_firstTimePlayFinishedTime = saveContext.Read<string>("firstTimePlayFinishedTime");
			_preRewardIndex = saveContext.Read<int>("preRewardIndex");
			
			if( Application.platform == RuntimePlatform.WindowsPlayer ||
				Application.platform == RuntimePlatform.WindowsEditor ) {
				_balance = saveContext.Read<int>("balance");
			}
		}
	}
	
	public void Save()
	{
		using(SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(_GetSaveKey()))
		{
			saveContext.Write("preCoinRewardTime", _preCoinRewardTime);
			saveContext.Write("firstTimePlayFinishedTime", _firstTimePlayFinishedTime);
			saveContext.Write("preRewardIndex", _preRewardIndex);
			
			if( Application.platform == RuntimePlatform.WindowsPlayer ||
				Application.platform == RuntimePlatform.WindowsEditor ) {
				saveContext.Write("balance", _balance);
			}
		}
	}
	
	private string _GetSaveKey() {
		// Keyed per account, so each account has its own coin and daily reward data.
		return m_saveKey + "_" + NetworkAccount.Instance.StringAccountId;
	}
}
