/*
 * Runs the end-of-trek summary screen as a chain of SummaryReportState objects, with only one
 * active at a time. Start hides every widget and picks the first state from the game mode. Outside
 * BonusOnly and Tournament, it first marks the trek finished, saves, reports scores and
 * achievements, and fetches an ad. The skip, badge and power-up coroutines pass each click to
 * whichever state SetState last entered. EndSummaryReport stores repository data and, where the
 * mode allows, sends analytics, shows the ad and may prompt a Facebook post before loading
 * MainMenu.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Prime31;
 
public class SummaryReportManager : MonoBehaviour {
	
	/// <summary>
	/// Start only ever enters _badgeSummaryState or _adventureSummaryState; this class never
	/// selects the other three states itself.
	/// </summary>
	public SummaryReportState _adventureSummaryState = null;
	public SummaryReportState _badgeSummaryState = null;
	public SummaryReportState _bonusGameSummaryState = null;
	public SummaryReportState _powerUpSummaryState = null;
	public SummaryReportState _coinSummaryState = null;
	
	/// <summary>
	/// Assigned only by SetState. The button handlers dereference it without a null check, so no
	/// click may be routed here before Start has chosen a state.
	/// </summary>
	public SummaryReportState _currentState = null;
	
	public SummaryReportUIUIWidgets _srUIWidgets;
	[System.Serializable]
	public class SummaryReportUIUIWidgets {
		//Score Display
		public GameObject _scoresBackground;
		public UILabel _menuTitleHeader;
		public UILabel _playerName; //shows the name of the player entered initially
		public UISprite _powerUpSprite;
		public UILabel _siteAccuracyHeader;
		public UILabel _siteScoreHeader;
		public UILabel _buckKillHeader;
		public UILabel _totalHeader;
		public UILabel _avgAccuracy;
		public UILabel _totalScore;
		public UILabel _totalBuckKill;
		public UILabel[] _siteNames;
		public UILabel[] _siteAccuracys;
		public UILabel[] _siteScores;
		public UILabel[] _bucksKill;
		public UILabel _bonusName;
		public UILabel _bonusScore;
		public UILabel _bonusAccuracy;
		public UISprite _bonusRatingStar; 
		public UISprite[] _ratingStars; // there should always be 5 of these, stars are either on, or off
		
		//Description widgets
		public UILabel _descriptionText;
		public UISprite _descriptionBackground;
		
		//Badge Unlock Ui
		public Button[] _badges;
		public UISprite _lvlProgress; //sprite to be filled as the the levels get completed
		
		//Power Up Summary
		public Button[] _powerUps;
		public UISprite _unlockedBonusSprite;
		public UIAtlas[] _bonusAtlases;
		
		//Coin summary
		public UILabel _coinRewardValue;
		public UILabel _coinRewardGoodJobText;
		public UISprite _coinRewardBackground;
		public UILabel _coinRewardDoublerText;
		public UILabel _coinHuntClubText;
		
		//Tutorial
		public GameObject _tutorialScoresBackground;
		public UILabel[] _tutorialSiteNames;
		public UILabel[] _tutorialSiteAccuracys;
		public UILabel[] _tutorialSiteScores;
		public UILabel[] _tutorialBucksKill;
		public UISprite[] _tutorialRatingStars;
		public UILabel _tutorialPlayerName;
		public UISprite _tutorialPowerUpSprite;
		public UILabel _tutorialSiteAccuracyHeader;
		public UILabel _tutorialSiteScoreHeader;
		public UILabel _tutorialBuckKillHeader;
		public UILabel _tutorialTotalHeader;
		public UILabel _tutorialAvgAccuracy;
		public UILabel _tutorialTotalScore;
		public UILabel _tutorialTotalBuckKill;
	}
	
	public GameObject _badgeSummaryPanel;
	public GameObject _bonusGameSummaryPanel;
	public GameObject _powerUpSummaryPanel;
	
	public LoyaltyHUD _loyalHud;
	
	public float _coinBonusTallyTimer = 0.0f;
	
	public SummaryReportSFXAudio _srSFXAudio;
	[System.Serializable]
	public class SummaryReportSFXAudio {
		// lightish punch
		public AudioManager.AudioProperties _bulletPunch;
		// heavy punch
		public AudioManager.AudioProperties _strongPunch;
	}
	
	public Button _skipButton;
	
	public UIAtlas[] _badgeAtlases;
	
	/**
	 * Functions
	 **/
	public void SetState(SummaryReportState newState)
	{
		// On the first call there is no previous state. After that, the old state's object is
		// hidden before the new one is shown, so at most one state object stays active.
		if(_currentState != null)
		{
			Utils.SetActive(_currentState.gameObject, false);
		}
		
		Utils.SetActive(newState.gameObject, true);
		
		_currentState = newState;
		// StateBegin runs after the new state's object has been activated and recorded as current.
		_currentState.StateBegin();
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	// Use this for initialization
	void Start () 
	{
		// BonusOnly skips all trek bookkeeping, the ad fetch and screen tagging, and goes straight
		// to the badge summary.
		if( GameStatus.Instance.CurrentGameMode == GameMode.BonusOnly )
		{
			DisableAll();
			SetState(_badgeSummaryState);
		}
		else
		{
			if(GameStatus.Instance.CurrentGameMode != GameMode.Tournament )
			{
				// The ad is fetched here but only shown in EndSummaryReport, so the whole summary
				// runs between fetch and display.
				GameStatus.Instance.NativeXSystem.FetchAd(NativeXAdPlacement.LEVELCOMPLETE);
						
				// if it's not the firstTimePlay
				if(!GameStatus.Instance.FirstTimePlay)
				{
					// disable hasPreviousTrek flag.
					// We are not doing this on complete/fail trek menu because when user replays the trek we would lose
					// previous trek information which is used for awarding badges.
					GameStatus.Instance.Player.HasPreviousSingleTrek = false; 
				}
				
				// Set the trek to be finished.
				if(!GameStatus.Instance.Player.GetSelectedAdventureStatus().IsTrekFinished(GameStatus.Instance._selectedTrek.GetValueOrDefault()))
				{
					// Runs only the first time this trek is finished. It sets the status to
					// Finished and adds a bonus-game record with score 0, no pass and 0 coins. It
					// then saves the adventure, so replays do not add duplicate records.
					GameStatus.Instance.Player.GetSelectedAdventureStatus().UpdateBonusStatus(GameStatus.Instance._selectedTrek.Value, PlayStatus.Finished);
					GameStatus.Instance.Player.GetSelectedAdventureStats().AddBonusGame(GameStatus.Instance._selectedTrek.Value, 0/* score */, false/* passBonus */, 0 /* lucoCoin */);
					GameStatus.Instance.Player.SaveAdventure();
				}
				
				// Unlike the block above, scores are reported on every non-tournament run,
				// including replays.
				GameStatus.Instance.ScoreTracker.ReportTrekScores();
				
				// report Achievement.
				GameStatus.Instance.AchievementTracker.OnCompletedTrek(GameStatus.Instance._selectedTrek.GetValueOrDefault());
			}
			
			// Called for every mode except BonusOnly; TagLocalyticsScreens does its own filtering
			// by mode.
			TagLocalyticsScreens();
			DisableAll();
			SetState(_adventureSummaryState);
		}
	}
	
	private void TagLocalyticsScreens()
	{
		// First-time play tags nothing. Of the other modes, only Tournament and SingleTrek get a
		// screen tag; any other mode falls through untagged.
		if (GameStatus.Instance.FirstTimePlay)
		{
			return;	
		}
		
		if(GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
		{
			LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Tournament_Game_SummaryReport);
		}
		else if(GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek)
		{
			LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_SinglePlayer_Game_SummaryReport);
		}
	}
	
	public IEnumerator EndSummaryReport()
	{
		// Store is skipped when there is no repository system.
		if(NetworkAccount.Instance.RepositorySystem != null)
		{
			NetworkAccount.Instance.RepositorySystem.Store();
		}
		
		// First-time play and BonusOnly send no event, show no ad and get no Facebook prompt; they
		// load MainMenu at once.
		if(!GameStatus.Instance.FirstTimePlay && GameStatus.Instance.CurrentGameMode != GameMode.BonusOnly)
		{
			if(GameStatus.Instance.CurrentGameMode != GameMode.Tournament)
			{
				// The trek-ended analytics event is sent for every mode here except Tournament.
				SendTrekEndedEvent();
			}
			
			GameStatus.Instance.NativeXSystem.ShowAd(NativeXAdPlacement.LEVELCOMPLETE);
			// MainMenu is loaded only inside the callback, whatever status it receives. The scene
			// change therefore waits until the Facebook check calls onFinish.
			CheckFacebookEvents((FacebookSystem.FacebookStatus success) =>
			{
				Application.LoadLevel("MainMenu");
			});
		}
		else
		{
			Application.LoadLevel("MainMenu");
		}
		
		// Loading has already been requested or handed to the callback; this yield only makes the
		// method a valid coroutine.
		yield return null;
	}
	
	private void SendTrekEndedEvent()
	{
		Dictionary<string, string> dict = new Dictionary<string, string>();
		
		#region add coins per trek, points per trek , bonus information per trek
		// The coins attribute adds two rewards: the point reward from the stands' total score and
		// the bonus-game reward from the bonus score and rank.
		int coinReward = GameStatus.Instance.CoinManager.GetPointCoinReward(GameStatus.Instance.TrekSummaryTracker.GetStandsTotalScore());
		coinReward += GameStatus.Instance.CoinManager.GetBonusGameCoinReward(GameStatus.Instance.TrekSummaryTracker.BonusGameScore, GameStatus.Instance.TrekSummaryTracker.BonusGameRank);
		dict.Add(LocalyticsUtils.GetStringForAttribute(LocalyticsAttributes.LocalyticAttribute_CoinsPerTrek), LocalyticsUtils.GetStringForCoinsEarnedTrek(coinReward));
		
		int points = GameStatus.Instance.TrekSummaryTracker.GetStandsTotalScore();
		dict.Add(LocalyticsUtils.GetStringForAttribute(LocalyticsAttributes.LocalyticAttribute_PointsPerTrek), LocalyticsUtils.GetStringForPointsEarnedTrek(points));
		
		int bonusScore = GameStatus.Instance.TrekSummaryTracker.BonusGameScore;
		Rank bonusGameRank = GameStatus.Instance.TrekSummaryTracker.BonusGameRank;
		dict.Add(LocalyticsUtils.GetStringForAttribute(LocalyticsAttributes.LocalyticAttribute_PointsPerBonusPerTrek), LocalyticsUtils.GetStringForPointsEarnedBonusTrek(bonusScore, bonusGameRank));
		#endregion
		
		#region add critters killed per trek, critters escapted per trek, bonusRank filled per trek, shots fired per trek
		int bucksKilledPerTrek = GameStatus.Instance.TrekSummaryTracker.GetStandsTotalBuckKilled();
		dict.Add(LocalyticsUtils.GetStringForAttribute(LocalyticsAttributes.LocalyticAttribute_BucksKilledPerTrek), LocalyticsUtils.GetStringForBucksKilled(bucksKilledPerTrek));

		dict.Add(LocalyticsUtils.GetStringForAttribute(LocalyticsAttributes.LocalyticAttribute_BonusRankPerTrek), LocalyticsUtils.GetStringForBonusRank(bonusGameRank));
		
		// Critters killed and shots are added only when both the adventure stats and the trek
		// stats exist. Otherwise the event is still sent, with just the coin, point, bonus-point,
		// buck and bonus-rank attributes.
		AdventureStats advStats = GameStatus.Instance.Player.GetSelectedAdventureStats();
		if( advStats != null )
		{
			// A null TrekID falls back to the default trek value here and in the event name below.
			TrekStats trekStats = advStats.GetTrekStats(GameStatus.Instance.TrekSummaryTracker.TrekID.GetValueOrDefault());
			if( trekStats != null )
			{
				//add critters killed per trek
				int crittersKilled = trekStats.NumCrittersKilled;
				dict.Add(LocalyticsUtils.GetStringForAttribute(LocalyticsAttributes.LocalyticAttribute_CrittersKilledPerTrek), LocalyticsUtils.GetStringForCrittersKilled(crittersKilled));
				
				//add shots per trek
				int shots = trekStats.Shots;
				dict.Add(LocalyticsUtils.GetStringForAttribute(LocalyticsAttributes.LocalyticAttribute_ShotsPerTrek), LocalyticsUtils.GetStringForShotsTaken(shots));
			}
			else
			{
				Debug.LogWarning("Player's Trek Stats are null");
			}
		}
		else
		{
			Debug.LogWarning("Player's Adventure Stats are null");
		}

		#endregion
		
		// The event name comes from the trek ID, so each trek reports under its own ended event.
		LocalyticsSystem.TagEvent(LocalyticsUtils.GetEndedEventFromTrek(GameStatus.Instance.TrekSummaryTracker.TrekID.GetValueOrDefault()),dict);
	}
	
	/// <summary>
	/// Called before the first SetState so each state starts from a fully hidden screen. Labels and
	/// sprites are disabled component by component, while the panels and score backgrounds are
	/// deactivated as whole objects.
	/// </summary>
	public void DisableAll()
	{
		//Disable all widgets in the hierarchy
		ShowSkipButton(false);
		Utils.SetActive(_srUIWidgets._scoresBackground, false);
		_badgeSummaryPanel.SetActive(false);
		_bonusGameSummaryPanel.SetActive(false);
		_powerUpSummaryPanel.SetActive(false);
		
		_srUIWidgets._playerName.enabled = false;
		_srUIWidgets._powerUpSprite.enabled = false;
		
		_srUIWidgets._siteAccuracyHeader.enabled = false;
		_srUIWidgets._siteScoreHeader.enabled = false;
		_srUIWidgets._buckKillHeader.enabled = false;
		_srUIWidgets._totalHeader.enabled = false;
		_srUIWidgets._avgAccuracy.enabled = false;
		_srUIWidgets._totalScore.enabled = false;
		_srUIWidgets._totalBuckKill.enabled = false;
		
		_srUIWidgets._bonusName.enabled = false;
		_srUIWidgets._bonusScore.enabled = false;
		_srUIWidgets._bonusAccuracy.enabled = false;
		_srUIWidgets._bonusRatingStar.enabled = false;
		
		// The loop length comes from _siteNames, but the same index is used on the accuracy, score
		// and buck arrays, so each of those must be at least as long as _siteNames.
		for(int i = 0; i < _srUIWidgets._siteNames.Length; i++)
		{
			_srUIWidgets._siteNames[i].enabled = false;
			_srUIWidgets._siteAccuracys[i].enabled = false;
			_srUIWidgets._siteScores[i].enabled = false;
			_srUIWidgets._bucksKill[i].enabled = false;
		}
		
		for(int i = 0; i < _srUIWidgets._ratingStars.Length; i++)
		{
			_srUIWidgets._ratingStars[i].enabled = false;
		}
		
		_srUIWidgets._descriptionText.enabled = false;
		_srUIWidgets._descriptionBackground.enabled = false;
		
		for(int i = 0; i < _srUIWidgets._badges.Length; i++)
		{
			_srUIWidgets._badges[i].enabled = false;
			// Each badge button must have a BadgeButtonBackgrounds component; GetComponent would
			// return null otherwise.
			_srUIWidgets._badges[i].GetComponent<BadgeButtonBackgrounds>().HideAllBackgrounds();
		}
		
		_srUIWidgets._lvlProgress.enabled = false;
		
		for(int i = 0; i < _srUIWidgets._powerUps.Length; i++)
		{
			_srUIWidgets._powerUps[i].enabled = false;
			// Power-up buttons have the same requirement: each needs a BadgeButtonBackgrounds
			// component.
			_srUIWidgets._powerUps[i].GetComponent<BadgeButtonBackgrounds>().HideAllBackgrounds();
		}
		
		_srUIWidgets._unlockedBonusSprite.enabled = false;
		
		_srUIWidgets._coinRewardValue.enabled = false;
		_srUIWidgets._coinRewardGoodJobText.enabled = false;
		_srUIWidgets._coinRewardBackground.enabled = false;
		_srUIWidgets._coinRewardDoublerText.enabled = false;
		_srUIWidgets._coinHuntClubText.enabled = false;
		//Hide Tutorials (shouldn't be active at this point but hide anyway)
		Utils.SetActive(_srUIWidgets._tutorialScoresBackground, false);
		_srUIWidgets._tutorialPlayerName.enabled = false;
		_srUIWidgets._tutorialPowerUpSprite.enabled = false;
		
		_srUIWidgets._tutorialSiteAccuracyHeader.enabled = false;
		_srUIWidgets._tutorialSiteScoreHeader.enabled = false;
		_srUIWidgets._tutorialBuckKillHeader.enabled = false;
		_srUIWidgets._tutorialTotalHeader.enabled = false;
		_srUIWidgets._tutorialAvgAccuracy.enabled = false;
		_srUIWidgets._tutorialTotalScore.enabled = false;
		_srUIWidgets._tutorialTotalBuckKill.enabled = false;
		
		// Same length rule for the tutorial arrays: the accuracy, score and buck arrays must be at
		// least as long as _tutorialSiteNames.
		for(int i = 0; i < _srUIWidgets._tutorialSiteNames.Length; i++)
		{
			_srUIWidgets._tutorialSiteNames[i].enabled = false;
			_srUIWidgets._tutorialSiteAccuracys[i].enabled = false;
			_srUIWidgets._tutorialSiteScores[i].enabled = false;
			_srUIWidgets._tutorialBucksKill[i].enabled = false;
		}
		
		for(int i = 0; i < _srUIWidgets._tutorialRatingStars.Length; i++)
		{
			_srUIWidgets._tutorialRatingStars[i].enabled = false;
		}
	}
	
	public void ShowSkipButton(bool show)
	{
		if(show)
		{
			// Enter is called only when showing, and before the object is activated; hiding just
			// deactivates the object.
			_skipButton.Enter();
		}
		
		Utils.SetActive(_skipButton.gameObject, show);
	}
	
	public IEnumerator OnSkipButtonClicked(Button sender)
	{
		// Waits 0.1 seconds before the current state handles the skip, then calls Enter on the
		// pressed button.
		yield return new WaitForSeconds(0.1f);
		_currentState.OnSkipButtonClicked();
		sender.Enter();
	}
	
	//
	//	Badge UI buttons
	//
	public IEnumerator OnBadgeClick(Button sender)
	{
		// The state handles the click first; one frame passes before Enter is called on the
		// sender.
		_currentState.OnBadgeButtonClicked(sender);
		yield return null;
		sender.Enter();
	}
	
	//
	//  Power up UI buttons
	//
	public IEnumerator OnPowerUpClick(Button sender)
	{
		// Same order as badge clicks: the state handles the click, one frame passes, then the
		// sender gets Enter.
		_currentState.OnPowerUpButtonClicked(sender);
		yield return null;
		sender.Enter();
	}
	
	private void CheckFacebookEvents(Action<FacebookSystem.FacebookStatus> onFinish)
	{
		// Tournament and PassToPlay never post. They report Success at once so the caller
		// continues straight away.
		if(GameStatus.Instance.CurrentGameMode == GameMode.Tournament || GameStatus.Instance.CurrentGameMode == GameMode.PassToPlay)
		{
			onFinish.fire(FacebookSystem.FacebookStatus.Success);
			return;
		}
		
		TrekSummaryTracker trekSummaryTracker = GameStatus.Instance.TrekSummaryTracker;
		
		// Badge Unlocked
		if(trekSummaryTracker.GetUnlockedBadges().Count > 0 && !GameStatus.Instance.FacebookSystem.HasPostedEvent(FacebookPostInfo.EventType.EarnedBadge))
		{
			ShowFacebookPostDialog(FacebookPostInfo.EventType.EarnedBadge, onFinish);
		}
		// Unlocked Bonus?
		else if(trekSummaryTracker.GetUnlockedBonusGame().HasValue)
		{
			ShowFacebookPostDialog(FacebookPostInfo.EventType.UnlockedBonusGame, onFinish);
		}
		// Did the user earn a gold star
		else if(trekSummaryTracker.GetUnlockedGoldStar())
		{
			ShowFacebookPostDialog(FacebookPostInfo.EventType.EarnedGoldStar, onFinish);
		}
		// Success
		else
		{
			// If nothing qualifies, Success is reported so the caller still proceeds.
			onFinish.fire(FacebookSystem.FacebookStatus.Success);
		}
	}
	
	private void ShowFacebookPostDialog(FacebookPostInfo.EventType eventType, Action<FacebookSystem.FacebookStatus> onFinish)
	{
		//When facebook dialog comes, popup is on screen, so need to hide coin rewards to make it look neat
		_srUIWidgets._coinRewardGoodJobText.enabled = false;
		_srUIWidgets._coinRewardBackground.enabled = false;
		_srUIWidgets._coinRewardValue.enabled = false;
		_srUIWidgets._coinRewardDoublerText.enabled = false;
		_srUIWidgets._coinHuntClubText.enabled = false;
		GameStatus.Instance.FacebookSystem.ShowPostDialogForEvent(eventType, onFinish, null);
	}
}
