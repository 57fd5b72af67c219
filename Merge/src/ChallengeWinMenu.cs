/*
 * Shows the result screen of an asynchronous challenge match. It counts both scores up from zero,
 * announces a win, loss or tie, then steps through the bonus-coin labels before sliding in the
 * buttons and granting coins. EnterImpl picks the entry path: a match in history goes straight to
 * _Initialize through _HandleMatchConfirmation, while a completed match first sends an
 * UpdateProgress and waits for its callback, with _isConfirmingResult freezing UpdateImpl in the
 * meantime. UpdateImpl is a per-frame state machine driven by the tally flags, _announcedWinner,
 * _fadeParameter and the *Shown flags that _Initialize prepares. AwardCoins grants at most once
 * per _Initialize and never for history matches.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Prime31;

public class ChallengeWinMenu : Menu
{	
	/// <summary>
	/// Fraction of each final score added per second during the tally: with 0.5, a score of 1000
	/// grows by about 500 per second, so it takes about two seconds to reach its total.
	/// </summary>
	[SerializeField] private float _coinBonusTallyTimer		= 0.50f;
	/// <summary>
	/// Seconds between label toggles; steps reset the timer to 1.0 rather than 0, so later toggles
	/// come after 1.5 s with these defaults.
	/// </summary>
	[SerializeField] private float _infoToggleDelay			= 2.50f;
	/// <summary>
	/// Seconds a cross-fade between the win label and the coins label takes.
	/// </summary>
	[SerializeField] private float _fadeTime				= 0.75f;
	[SerializeField] private UILabel _myScoreBoxNameLabel;
	[SerializeField] private UILabel _myScoreBoxScoreLabel;
	[SerializeField] private UILabel _opponentScoreBoxNameLabel;
	[SerializeField] private UILabel _opponentScoreBoxScoreLabel;
	[SerializeField] private UILabel _winLabel;
	[SerializeField] private UILabel _coinsEarnedLabel;
	[SerializeField] private UILabel _coinDoublerLabel;
	[SerializeField] private UILabel _coinHuntClubLabel;
	[SerializeField] private UILabel _winBonusCoinsLabel;
	[SerializeField] private GameObject _buttons;
	[SerializeField] private UISprite _myPowerUpSprite;
	[SerializeField] private UISprite _opponentPowerUpSprite;
	[SerializeField] private UITexture _player1Texture;
	[SerializeField] private UITexture _player2Texture;
	[SerializeField] private UITexture _player1TextureDefault;
	[SerializeField] private UITexture _player2TextureDefault;
	
	/// <summary>
	/// Runs from 0 to 1 during a cross-fade; 1 means the fade is finished and Fade returns true.
	/// </summary>
	private float _fadeParameter			= 1.0f;
	private float _infoToggleTimer			= 0.0f;
	
	/// <summary>
	/// Chooses the side of the cross-fade in ApplyAlpha: true fades the coins label in, false fades
	/// the win label in.
	/// </summary>
	private bool _winnerShowing				= false;
	/// <summary>
	/// Each *Shown flag is true once its bonus step is done, or when _Initialize decides the step
	/// does not apply.
	/// </summary>
	private bool _doublerShown				= false;
	private bool _coinHuntClubShown			= false;
	private bool _winBonusCoinsShown		= false;
	/// <summary>
	/// Starts true so AwardCoins does nothing until _Initialize clears it.
	/// </summary>
	private bool _coinsAwarded				= true;
	private bool _isShowingHistory			= true;
	
	private NetMessages.AmpMatch _match;
	private AmpUserDescription _myDescription;
	private AmpUserDescription _opponentDescription;
	/// <summary>
	/// Final cumulative scores; the display scores below count up toward them.
	/// </summary>
	private uint _firstPlayerScore;
	private uint _secondPlayerScore;
	private uint _firstDisplayScore;
	private uint _secondDisplayScore;
	private int _coinsEarned;
	private int _coinHuntClubReward;
	private int _coinDoubleReward;
	private int _winBonusCoinsAmount;
	private bool _firstPlayerTallying;
	private bool _secondPlayerTallying;
	private bool _announcedWinner;
	/// <summary>
	/// True while the match result is awaited; UpdateImpl does nothing until _Initialize clears it.
	/// </summary>
	private bool _isConfirmingResult;
	
	protected override void EnterImpl()
	{
		GameStatus.Instance.SelectGameMode(GameMode.AsyncChallenge);
		
		BroadcastMessage("SliderSetToStart", SendMessageOptions.DontRequireReceiver);
		
		//If we're in the history, just display immediately
		if (AmpUtils.IsMatchInHistory(NetworkAccount.Instance.AmpSystem.CurrentMatch))
		{
			_isShowingHistory = true;
			// The handler hides this indicator again and, given SUCCESS, runs _Initialize at once,
			// so a history match skips the server round trip.
			NetworkIndicator.Instance.Show("", "");
            _isConfirmingResult = true;
            _HandleMatchConfirmation(NetMessages.Status.SUCCESS);
		}
		else if (AmpUtils.IsMatchComplete(NetworkAccount.Instance.AmpSystem.CurrentMatch))
		{
			//If the match is complete make sure we have all of their data..
			_isShowingHistory = false;
			NetworkIndicator.Instance.Show("", "");
            _isConfirmingResult = true;
            _myDescription = AmpUtils.GetMyDescription(NetworkAccount.Instance.AmpSystem.CurrentMatch);
            
            var session = new Replay();
            // Sends an empty Replay as session 0; the callback passes the server status to
            // _HandleMatchConfirmation, which initializes on success or offers retry/cancel.
            NetworkAccount.Instance.AmpSystem.UpdateProgress(new AmpSessionData(0, session), new AmpSystem.AmpCB(_HandleMatchConfirmation));
		}
		else
		{
			// Matches that are neither in history nor complete are initialized straight away.
			_Initialize();
		}
	}
    
	// Update is called once per frame
	protected override void UpdateImpl()
	{
        if (_isConfirmingResult)
        {
            // The score descriptions may not be loaded yet, so no animation runs.
            return;
        }
        
		if (_firstPlayerTallying || _secondPlayerTallying)
		{
			if (_firstPlayerTallying)
			{
				// Per-frame step is the score times the rate times the frame time, truncated: 1000
				// * 0.5 * 0.016 gives 8. Mathf.Max forces at least 1 so small scores still finish;
				// a score of 0 becomes 1, is clamped back to 0 and stops on the first frame.
				uint amountToAdd = (uint)((float)_firstPlayerScore * _coinBonusTallyTimer * Time.deltaTime);
				amountToAdd = (uint)Mathf.Max(amountToAdd, 1.0f);
				_firstDisplayScore += amountToAdd;
				if (_firstDisplayScore >= _firstPlayerScore)
				{
					// Clamps the overshoot left by the last step so the label ends on the exact
					// score.
					_firstDisplayScore = _firstPlayerScore;
					_firstPlayerTallying = false;
				}
				_myScoreBoxScoreLabel.text = _firstDisplayScore.ToString();
			}
			if (_secondPlayerTallying)
			{
				uint amountToAdd = (uint)((float)_secondPlayerScore * _coinBonusTallyTimer * Time.deltaTime);
				amountToAdd = (uint)Mathf.Max(amountToAdd, 1.0f);
				_secondDisplayScore += amountToAdd;
				if (_secondDisplayScore >= _secondPlayerScore)
				{
					_secondDisplayScore = _secondPlayerScore;
					_secondPlayerTallying = false;
				}
				_opponentScoreBoxScoreLabel.text = _secondDisplayScore.ToString();
			}
		}
		else if (!_announcedWinner)
		{
			// Runs once, after both tallies finish.
			AmpUserDescription myDescription = _myDescription;
			AmpUserDescription opponentDescription = _opponentDescription;
			
			if (myDescription.GetCumulativeScore() > opponentDescription.GetCumulativeScore())
			{
				_winLabel.text = "You Win!";
				AudioManager.Instance.PlaySound("Winner");
                
                //Attempt to show an ad
				GameStatus.Instance.NativeXSystem.ShowAd("ChallengeWon");
			}
			else if (myDescription.GetCumulativeScore() < opponentDescription.GetCumulativeScore())
			{
				_winLabel.text = "You Lose";
				AudioManager.Instance.PlaySound("Lose");
                
                //Attempt to show an ad
				GameStatus.Instance.NativeXSystem.ShowAd("ChallengeLost");
			}
			else
			{
				_winLabel.text = "You Tied";
				AudioManager.Instance.PlaySound("Tied");
                
                //Attempt to show an ad
				GameStatus.Instance.NativeXSystem.ShowAd("ChallengeTied");
			}
			
			Utils.SetActive(_winLabel.gameObject, true);
			Utils.SetActive(_coinsEarnedLabel.gameObject, true);
			
			// With _fadeParameter at 1 and _winnerShowing false, this shows the win label fully
			// and leaves the coins label active but invisible.
			ApplyAlpha();
			
			_announcedWinner = true;
		}
		else if (Fade())
		{
			// Only counts while no cross-fade is running.
			_infoToggleTimer += Time.deltaTime;
			if (_infoToggleTimer >= _infoToggleDelay)
			{
				// Bonus steps run in a fixed order (win bonus, coin hunt club, doubler) and only
				// while the coins side is showing. Each step takes two toggles: the first swaps
				// the coins label for the bonus label, and the second swaps back with the larger
				// total.
				if (_winnerShowing && !_winBonusCoinsShown)
				{
					if (_winBonusCoinsLabel.gameObject.activeInHierarchy == false)
					{
						_infoToggleTimer = 1.0f;
						Utils.SetActive(_winBonusCoinsLabel.gameObject, true);
						Utils.SetActive(_coinsEarnedLabel.gameObject, false);
					}
					else
					{
						_infoToggleTimer = 1.0f;
						Utils.SetActive(_winBonusCoinsLabel.gameObject, false);
						Utils.SetActive(_coinsEarnedLabel.gameObject, true);
						_coinsEarnedLabel.text = "Coins Earned: " + (_coinsEarned + _winBonusCoinsAmount).ToString();
						
						LabelFit fit = _coinsEarnedLabel.GetComponent<LabelFit>();
						if (fit != null)
						{
							fit.UpdateSize();				
						}
						
						_winBonusCoinsShown = true;
						
						// Only the last pending step reveals the buttons and awards coins; if a
						// later step is still pending, it does so itself.
						if (_coinHuntClubShown && _doublerShown)
						{
							SlideSecondaryButtons();
							AwardCoins();
						}
					}
				}
				else if (_winnerShowing && !_coinHuntClubShown)
				{
					if (_coinHuntClubLabel.gameObject.activeInHierarchy == false)
					{
						_infoToggleTimer = 1.0f;
						Utils.SetActive(_coinHuntClubLabel.gameObject, true);
						Utils.SetActive(_coinsEarnedLabel.gameObject, false);
					}
					else
					{
						_infoToggleTimer = 1.0f;
						Utils.SetActive(_coinHuntClubLabel.gameObject, false);
						Utils.SetActive(_coinsEarnedLabel.gameObject, true);
						_coinsEarnedLabel.text = "Coins Earned: " + (_coinsEarned + _winBonusCoinsAmount + _coinHuntClubReward).ToString();
						
						LabelFit fit = _coinsEarnedLabel.GetComponent<LabelFit>();
						if (fit != null)
						{
							fit.UpdateSize();				
						}
						
						_coinHuntClubShown = true;
						
						if (_doublerShown)
						{
							SlideSecondaryButtons();
							AwardCoins();
						}
					}
				}
				else if (StoreUtils.OwnsNonConsumable(IapID.CoinDoubler) &&
						 _winnerShowing && 
				    	 !_doublerShown)
				{
					if (_coinDoublerLabel.gameObject.activeInHierarchy == false)
					{
						_infoToggleTimer = 1.0f;
						Utils.SetActive(_coinDoublerLabel.gameObject, true);
						Utils.SetActive(_coinsEarnedLabel.gameObject, false);
					}
					else
					{
						_infoToggleTimer = 1.0f;
						Utils.SetActive(_coinDoublerLabel.gameObject, false);
						Utils.SetActive(_coinsEarnedLabel.gameObject, true);
	
						// Final displayed total, which matches what AwardCoins grants for a
						// doubler owner.
						_coinsEarnedLabel.text = "Coins Earned: " + (_coinsEarned + _winBonusCoinsAmount + _coinHuntClubReward + _coinDoubleReward).ToString();
						
						LabelFit fit = _coinsEarnedLabel.GetComponent<LabelFit>();
						if (fit != null)
						{
							fit.UpdateSize();				
						}
						
						_doublerShown = true;
						
						SlideSecondaryButtons();
						AwardCoins();
					}
				}
				else
				{
					// Reached when the win side is showing or every step is done: restarts the
					// fade and flips sides, so the two labels keep alternating afterward.
					_infoToggleTimer = 0.0f;
					_fadeParameter = 0.0f;

                    // Covers the case where _Initialize skipped every step (a loss with no coins
                    // earned): buttons and coins come on the first switch toward the coins side.
                    if (_winnerShowing == false && 
                        _doublerShown && 
                        _coinHuntClubShown && 
                        _winBonusCoinsShown)
                    {
                        SlideSecondaryButtons();
                        AwardCoins();
                    }
                    
					if (_winnerShowing == false && 
					    (_doublerShown == false ||
						_coinHuntClubShown == false ||
						_winBonusCoinsShown == false))
					{
						// Shortens the wait after switching to the coins side so the next bonus
						// step starts after 1 s with the defaults.
						_infoToggleTimer = 1.50f;
					}
					
					_winnerShowing = !_winnerShowing;
				}
			}
		}
		else
		{
			ApplyAlpha();
		}
	}
	
	/// <summary>
	/// The activation check makes repeated calls harmless; later alternations call this again.
	/// </summary>
	private void SlideSecondaryButtons()
	{
		if (_buttons.activeInHierarchy == false)
		{
			Utils.SetActive(_buttons, true);
			_buttons.SendMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
		}
	}
	
	/// <summary>
	/// Adds the win bonus, the club reward and, for doubler owners, the doubler reward into
	/// _coinsEarned, then grants that total and logs it. The guard condition mirrors the one
	/// _Initialize uses to enable the bonuses.
	/// </summary>
	private void AwardCoins()
	{
		if (_coinsAwarded == false &&
		    _isShowingHistory == false)
		{	
			if (_coinsEarned > 0 || _myDescription.GetCumulativeScore() > _opponentDescription.GetCumulativeScore())
			{
				Debug.LogWarning("Gave the player their coins");
				_coinsEarned = _coinsEarned + _winBonusCoinsAmount + _coinHuntClubReward;
				if (StoreUtils.OwnsNonConsumable(IapID.CoinDoubler))
				{
					_coinsEarned += _coinDoubleReward;
					GameStatus.Instance.CoinManager.EarnCoins(_coinsEarned, true);
					LocalyticsTracker.Instance.EarnedCoins(GameMode.AsyncChallenge,
						GameStatus.Instance._selectedAdventure.GetValueOrDefault(),
						_coinsEarned);
					LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_AsyncMatchCompleted,
							LocalyticsUtils.AsyncChallengeCompleted(_coinsEarned, _myDescription.PowerupId));
				}
				else
				{
					GameStatus.Instance.CoinManager.EarnCoins(_coinsEarned, true);
					LocalyticsTracker.Instance.EarnedCoins(GameMode.AsyncChallenge,
						GameStatus.Instance._selectedAdventure.GetValueOrDefault(),
						_coinsEarned);
					LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_AsyncMatchCompleted,
							LocalyticsUtils.AsyncChallengeCompleted(_coinsEarned, _myDescription.PowerupId));
				}
			}
			// Set even when nothing was granted, so later calls from the label alternation cannot
			// grant again.
			_coinsAwarded = true;
		}
	}

	protected override void ExitImpl()
	{
		// Menu elements slide out; the button coroutines wait 0.75 s afterward before switching
		// menus.
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
	}
	
	/// <summary>
	/// Loads both players' data from the current match, fills in names, scores and power-ups, and
	/// computes every coin reward. It then hides all result labels and resets the animation state
	/// that UpdateImpl walks through.
	/// </summary>
	private void _Initialize()
	{
        _isConfirmingResult = false;
        
		_match = NetworkAccount.Instance.AmpSystem.CurrentMatch;
		_myDescription = AmpUtils.GetMyDescription(NetworkAccount.Instance.AmpSystem.CurrentMatch);
		_opponentDescription = AmpUtils.GetOpponentDescription(NetworkAccount.Instance.AmpSystem.CurrentMatch);
		
		NetMessages.AmpGame myGame = AmpUtils.GetMyGame(_match);
		NetMessages.AmpGame opponentGame = AmpUtils.GetOpponentGame(_match);
		
		_myScoreBoxNameLabel.text = Utils.StringEllipsisTruncate(myGame.nickname, Utils.NAMELENGTHBEFOREELLIPSIS);
		LabelFit.UpdateSize(_myScoreBoxNameLabel.gameObject);
		
		_opponentScoreBoxNameLabel.text = Utils.StringEllipsisTruncate(opponentGame.nickname, Utils.NAMELENGTHBEFOREELLIPSIS);
		LabelFit.UpdateSize(_opponentScoreBoxNameLabel.gameObject);
		
		// Facebook names arrive asynchronously and replace the nicknames shown above; a null user
		// keeps the nickname.
		if (GameStatus.Instance.FacebookSystem.IsLoggedIn() && myGame.client_match_dataSpecified)
       	{
			StagMessages.AmpFacebookInfo ampInfo = Merge.Blade.Network.Stream.Message.Serializer.DeserializeMessage<StagMessages.AmpFacebookInfo>(myGame.client_match_data);
			
			GameStatus.Instance.FacebookSystem.GetUser((FacebookUser user) =>
			{
				if (user == null)
				{
					return;
				}
				_myScoreBoxNameLabel.text = Utils.StringEllipsisTruncate(user.Name, Utils.NAMELENGTHBEFOREELLIPSIS);
				LabelFit.UpdateSize(_myScoreBoxNameLabel.gameObject);
			}, ampInfo.my_id, true);
			
			GameStatus.Instance.FacebookSystem.GetUser((FacebookUser user) =>
			{
				if (user == null)
				{
					return;
				}
				_opponentScoreBoxNameLabel.text = Utils.StringEllipsisTruncate(user.Name, Utils.NAMELENGTHBEFOREELLIPSIS);
				LabelFit.UpdateSize(_opponentScoreBoxNameLabel.gameObject);
			}, ampInfo.opponent_id, true);
		}
		
		AmpUserDescription myDescription = _myDescription;
		AmpUserDescription opponentDescription = _opponentDescription;
		
		_firstPlayerScore = myDescription.GetCumulativeScore();
		_secondPlayerScore = opponentDescription.GetCumulativeScore();
		
		_firstDisplayScore = 0;
		_secondDisplayScore = 0;
		
		_firstPlayerTallying = true;
		_secondPlayerTallying = true;
		
		_myScoreBoxScoreLabel.text = _firstDisplayScore.ToString();
		_opponentScoreBoxScoreLabel.text = _secondDisplayScore.ToString();
		
		_announcedWinner = false;
		
		// A null power-up id shows the "PowerUpNoneSmall" sprite.
		if (_myDescription.PowerupId != null)
		{
			_myPowerUpSprite.spriteName = NameLookup.GetPowerUpSpriteName(_myDescription.PowerupId.GetValueOrDefault()) + "Small";
		}
		else
		{
			_myPowerUpSprite.spriteName = "PowerUpNoneSmall";
		}
		
		if (_opponentDescription.PowerupId != null)
		{
			_opponentPowerUpSprite.spriteName = NameLookup.GetPowerUpSpriteName(_opponentDescription.PowerupId.GetValueOrDefault()) + "Small";
		}
		else
		{
			_opponentPowerUpSprite.spriteName = "PowerUpNoneSmall";
		}
		
		// Arms AwardCoins for this showing.
		_coinsAwarded = false;
		uint bonusScore = 0;
		uint normalScore = 0;
		// The session at index 5 is scored as the bonus game; every other session adds to the
		// normal score, so with 7 sessions, indices 0–4 and 6 are normal.
		for (int i = 0; i < _myDescription.Sessions.Count; i++)
		{
			if (i == 5)
			{
				bonusScore = _myDescription.Sessions[i].Score;
			}
			else
			{
				normalScore += _myDescription.Sessions[i].Score;
			}
		}
		int pointCoinReward = GameStatus.Instance.CoinManager.GetPointCoinReward((int)normalScore);
		int bonusGameReward = GameStatus.Instance.CoinManager.GetBonusGameCoinReward((int)bonusScore, Rank.Perfect);
		_coinsEarned = pointCoinReward + bonusGameReward;
		
		_coinsEarnedLabel.text = "Coins Earned: " + _coinsEarned.ToString();
		// Bonuses apply only if some coins were earned or the player won.
		if (_coinsEarned > 0 || myDescription.GetCumulativeScore() > opponentDescription.GetCumulativeScore())
		{
			if (myDescription.GetCumulativeScore() > opponentDescription.GetCumulativeScore())
			{
				_winBonusCoinsShown = false;
				_winBonusCoinsAmount = RemoteValues.Instance.GetValue(RemoteValues.Categories.ChallengeWinBonusCoins);
			}
			else
			{
				// A tie or loss skips the win-bonus step.
				_winBonusCoinsShown = true;
				_winBonusCoinsAmount = 0;
			}
			
			_doublerShown = false;
			if (StoreUtils.OwnsNonConsumable(IapID.CoinDoubler) == false)
			{
				_doublerShown = true;
			}
			
			// Club reward is the base plus the win bonus, times the loyalty percentage, truncated:
			// 100 coins plus a 50 bonus at 0.1 gives 15. temp is doubled to 30 for the doubler
			// math below.
			float coinBonus = LoyaltySystem.GetBonusEarningPercentage(LoyaltySystem.Instance.GetLvl());
			float temp = (_coinsEarned + _winBonusCoinsAmount) * coinBonus;
			_coinHuntClubReward = (int)temp;
			temp *= 2.0f;
			
			_coinHuntClubShown = false;
			// A loyalty level with no bonus skips the club step and zeroes its share of the
			// doubler.
			if (coinBonus <= 0)
			{
				_coinHuntClubShown = true;
				_coinHuntClubReward = 0;
				temp = 0;
			}
			// Shows the percentage as a whole number: 0.1 becomes "10% Bonus Coins".
			_coinHuntClubLabel.text = ((int)(coinBonus * 100)).ToString() + "% Bonus Coins";
			
			// The doubler adds the base again plus another club reward: 150 + (30 − 15) = 165, so
			// the total 100 + 50 + 15 + 165 = 330 is exactly twice 165.
			_coinDoubleReward = (_coinsEarned + _winBonusCoinsAmount) + (int)(temp - _coinHuntClubReward);
		}
		else
		{
			// No coins and no win: every step is skipped, and AwardCoins grants nothing because it
			// checks the same condition.
			_coinHuntClubShown = true;
			_winBonusCoinsShown = true;
			_doublerShown = true;
		}
		
		LabelFit fit = _coinsEarnedLabel.GetComponent<LabelFit>();
		if (fit != null)
		{
			fit.UpdateSize();				
		}
		
		// Everything starts hidden; UpdateImpl reveals the labels and buttons in turn.
		Utils.SetActive(_winLabel.gameObject, false);
		Utils.SetActive(_coinsEarnedLabel.gameObject, false);
		Utils.SetActive(_coinDoublerLabel.gameObject, false);
		Utils.SetActive(_coinHuntClubLabel.gameObject, false);
		Utils.SetActive(_winBonusCoinsLabel.gameObject, false);
		Utils.SetActive(_buttons, false);
		
		// Fully faded toward the win side, so the announcement appears without a fade.
		_fadeParameter = 1.0f;
		_winnerShowing = false;
		_infoToggleTimer = 0.0f;
		
		_SetupAvatar();
		BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
	}
	
	/// <summary>
	/// Blocks back input, exits, and after 0.75 s offers the win post, if any, before returning to
	/// the previous menu.
	/// </summary>
	private IEnumerator _ChallengeMenuPressed(Button sender)
	{
		BlockBack(true);
		Exit();
		yield return new WaitForSeconds(0.75f);
		HandleWinPostDialog(() =>
		{
			SendMessageUpwards("SwitchToPreviousMenu");	
		});
	}
	
	private IEnumerator _MainMenuPressed(Button sender)
	{
		BlockBack(true);
		Exit();
		yield return new WaitForSeconds(0.75f);
		HandleWinPostDialog(() =>
		{
			SendMessageUpwards("SwitchToMainMenu");
		});
	}
	
	/// <summary>
	/// Only resets the button; no rematch is started here.
	/// </summary>
	private IEnumerator _RematchPressed(Button sender)
	{	
		sender.Reset();
		yield return null;
	}
	
	/// <summary>
	/// Leaves like the other buttons but skips the win post dialog.
	/// </summary>
	public IEnumerator _ChatPressed()
	{
		BlockBack(true);
		Exit();
		yield return new WaitForSeconds(0.75f);
		SendMessageUpwards("SwitchToPreviousMenu");
	}
    
    /// <summary>
    /// Hides the indicator from EnterImpl; a failure opens a two-button popup whose answers lead to
    /// _ConfirmRetryConfirmation or _ConfirmCancelConfirmation.
    /// </summary>
    private void _HandleMatchConfirmation(NetMessages.Status status)
	{
		NetworkIndicator.Instance.Hide();
		
		if (status == NetMessages.Status.SUCCESS)
		{
			_Initialize();
		}
		else
		{
			ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			popup.SetupPopup("We're sorry, there was a problem getting the match results.  Would you like to try again?",
				AmpSystem.ConfirmCancelString,
				_ConfirmCancelConfirmation,
				AmpSystem.ConfirmRetryString,
				_ConfirmRetryConfirmation);
		}
	}
    
    /// <summary>
    /// Sends no new request; it calls the handler with SUCCESS, which initializes from the match
    /// data already held.
    /// </summary>
    private void _ConfirmRetryConfirmation()
    {
        NetworkIndicator.Instance.Show("", "");
		_HandleMatchConfirmation(NetMessages.Status.SUCCESS);
    }
    
    private void _ConfirmCancelConfirmation()
    {
        SendMessageUpwards("SwitchToMainMenu");
    }
    
    /// <summary>
    /// Logged-in players with Facebook match data get both profile pictures loaded asynchronously;
    /// a null user or texture leaves the current texture in place. Otherwise both avatars get their
    /// default textures.
    /// </summary>
    private void _SetupAvatar()
    {
        NetMessages.AmpGame myGame = AmpUtils.GetMyGame(_match);
		if (GameStatus.Instance.FacebookSystem.IsLoggedIn() && myGame.client_match_dataSpecified)
       	{
			StagMessages.AmpFacebookInfo ampInfo = Merge.Blade.Network.Stream.Message.Serializer.DeserializeMessage<StagMessages.AmpFacebookInfo>(myGame.client_match_data);
			
			// The texture references are copied into locals so the nested callbacks capture them.
			UITexture myTexture = _player1Texture;
			UITexture opponentTexture = _player2Texture;
			
			GameStatus.Instance.FacebookSystem.GetUser((FacebookUser user) =>
			{
                if (user == null)
                {
                    return;
                }
                user.GetProfilePicture(delegate(Texture2D texture) {
                                           if (texture != null)
                                           {
                                               myTexture.mainTexture = texture;
                                           }
                                       }, false);
			}, ampInfo.my_id, true);
			
			GameStatus.Instance.FacebookSystem.GetUser((FacebookUser user) =>
			{
                if (user == null)
                {
                    return;
                }
                user.GetProfilePicture(delegate(Texture2D texture) {
                                           if (texture != null)
                                           {
                                               opponentTexture.mainTexture = texture;
                                           }
                                       }, false);
			}, ampInfo.opponent_id, true);
		}
		else
		{
			_player1Texture.mainTexture = _player1TextureDefault.mainTexture;
			_player2Texture.mainTexture = _player2TextureDefault.mainTexture;
		}
	}
	
	/// <summary>
	/// Advances the fade by frame time over _fadeTime (0.75 s is about 45 frames at 60 fps) and
	/// clamps it to 1. It returns false while fading and true once done.
	/// </summary>
	private bool Fade()
	{
		if (_fadeParameter < 1.0f)
		{
			_fadeParameter = Mathf.Clamp01(_fadeParameter += Time.deltaTime / _fadeTime);
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// Cross-fades the two labels with alphas that always sum to 1; _winnerShowing picks which one
	/// is fading in.
	/// </summary>
	private void ApplyAlpha()
	{
		float alphaA = 0.0f;
		float alphaB = 0.0f;
		if (_winnerShowing)
		{
			alphaA = 1.0f - _fadeParameter;
			alphaB = _fadeParameter;
		}
		else
		{	
			alphaB = 1.0f - _fadeParameter;
			alphaA = _fadeParameter;
		}
		
		_coinsEarnedLabel.alpha = alphaB;
		_winLabel.alpha = alphaA;
	}
	
	/// <summary>
	/// Only a win with loaded match data opens the Facebook post dialog, with %opponent replaced by
	/// the opponent's nickname. The handler fires after the dialog whatever its result, and fires
	/// at once otherwise.
	/// </summary>
	private void HandleWinPostDialog(Action completionHandler)
	{
		if (_match != null && 
			_myDescription != null && 
			_opponentDescription != null && 
			_myDescription.GetCumulativeScore() > _opponentDescription.GetCumulativeScore())
		{
			FacebookSystem fbSystem = GameStatus.Instance.FacebookSystem;
			fbSystem.ShowPostDialogForEvent(FacebookPostInfo.EventType.WonChallenge, 
				success =>
				{
					completionHandler.fire();
				},
				new Dictionary<string, string>()
				{
					{"%opponent", AmpUtils.GetOpponentGame(_match).nickname},
				});
		}
		else
		{
			completionHandler.fire();
		}
	}
}
