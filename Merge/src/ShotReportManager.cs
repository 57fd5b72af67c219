/*
 * Runs the shot report scene that follows a stand. Start reads the last stand's stats and puts one
 * copy of the hunted animal's model under the hunter transform and one under the hero transform.
 * It then hides every report element and either enters the score calculation state or, on a first
 * play at stand 1, shows a tutorial textbox first. Report steps are ShotReportState objects
 * switched through SetState; each reads StandStats and the label, sprite and audio groups held
 * here. Update watches the tutorial textbox and hands off to EndTutorial when it finishes.
 * EndShotReport picks the next scene from game mode, tutorial flags and bonus-game status.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using StagMessages;

public class ShotReportManager : MonoBehaviour
{
	/// <summary>
	/// Serializable, so Unity shows and saves these labels in the Inspector as one nested group on
	/// the manager.
	/// </summary>
	[System.Serializable]
	public class ShotReportUILabels
	{
		public			UILabel					_menuTitleHeader;
		public			UILabel					_playerName;
		public			UILabel					_accuracyHeader;
		public			UILabel					_accuracyValue;
		public			UILabel					_accuracyBonusHeader;
		public			UILabel					_accuracyBonusValue;
		public			UILabel					_weightBonusHeader;
		public			UILabel					_weightBonusValue;
		public			UILabel					_buckScoreHeader;
		public			UILabel					_buckScore;
		/// <summary>
		/// DisableAll is the only code here that uses these arrays, and it hides every element;
		/// their lengths come from the scene.
		/// </summary>
		public			UILabel[]				_scores;
		public			UILabel[]				_miss;
		public			UILabel					_comboHeader;
		public			UILabel               	_critterBonusHeader;
		public			UILabel                 _critterBonusValue;
		public			UILabel					_topLeftScore;
		public			UILabel					_distHeader;
		public			UILabel					_distValue;
		public			UILabel					_rackHeader;
		public			UILabel					_rackValue;
		public			UILabel					_weightHeader;
		public			UILabel					_weightValue;
		public			UILabel					_hunterHeroHeader;
		public			UILabel					_hunterHeroName;
		public			UILabel					_streakBonusValue;
		public			UILabel					_bonusCritterHeader;
		public			UILabel					_coinRewardHeader;
		public			UILabel					_coinRewardValue;
        public			UILabel					_coinRewardGoodJobText;
	};
	
	[System.Serializable]
	public class ShotReportSFXAudio
	{
		public		AudioManager.AudioProperties	_accuracyThud;
		public		AudioManager.AudioProperties	_bulletPunch;
		public		AudioManager.AudioProperties	_explosion;
		public		AudioManager.AudioProperties	_strongPunch;
		public		AudioManager.AudioProperties	_missWhoosh;
		public		AudioManager.AudioProperties	_streakBonusSwish;
		public		AudioManager.AudioProperties	_tallyBell;
		public		AudioManager.AudioProperties	_tripleBonusCrack;
		public		AudioManager.AudioProperties	_gunShot;
		public		AudioManager.AudioProperties	_quadBonusCrack;
	};
	
	[System.Serializable]
	public class ShotReportVoiceAudio
	{
		public		AudioManager.AudioProperties	_bigDeer;
		public		AudioManager.AudioProperties	_bigElk;
		public		AudioManager.AudioProperties	_bigAntelope;
		public		AudioManager.AudioProperties	_bigRam;
		public		AudioManager.AudioProperties	_bigMoose;
		public		AudioManager.AudioProperties	_bigCaribou;
		public		AudioManager.AudioProperties	_bigBilly;
		public		AudioManager.AudioProperties	_bigBison;
		public		AudioManager.AudioProperties	_bigMuleDeer;
		public		AudioManager.AudioProperties	_oneShotKill;
		public		AudioManager.AudioProperties	_regularKill;
		public		AudioManager.AudioProperties	_tripleDeerBonus;
		public		AudioManager.AudioProperties	_hunterHero;
		public		AudioManager.AudioProperties	_tripleBullBonus;
		public		AudioManager.AudioProperties	_tripleRamBonus;
		public		AudioManager.AudioProperties	_quadRamBonus;
		public		AudioManager.AudioProperties	_quadDeerBonus;
		public		AudioManager.AudioProperties	_quadBullBonus;
		public		AudioManager.AudioProperties	_tripleBillyBonus;
		public		AudioManager.AudioProperties	_quadBillyBonus;
		public		AudioManager.AudioProperties	_comboYeah;
	};
	
	/// <summary>
	/// SetState switches among these states. StreakBonusState hands off to _powerUpState or ends
	/// the report.
	/// </summary>
	public		ShotReportState			_scoreCalculationState;
	public		ShotReportState			_streakBonusState;
	public		ShotReportState			_coinRewardState;
	public		ShotReportState			_hunterHeroState;
	public		ShotReportState			_powerUpState;
    public      ShotReportState         _bonusGameUnlockState;
    public      ShotReportState         _badgeState;
	/// <summary>
	/// Stays null until the first SetState call. OnSkipButtonClicked forwards every skip to
	/// whatever state it holds.
	/// </summary>
	public		ShotReportState			_currentState;
	public		float					_accuracyTallyTimer = 0.0f;
	public		float					_weightBonusTallyTimer = 0.0f;
	public		float					_coinBonusTallyTimer = 0.0f;
    public		float					_unlockedItemTimer = 0.15f;
    public		float					_endOfStateTimer = 0.5f;
	/// <summary>
	/// Start parents one model instance under each of these transforms. DisableAll deactivates
	/// both.
	/// </summary>
	public		Transform				_hunterBuckTransform;
	public		Transform				_heroBuckTransform;
	private		string					_currentCoroutine;
	public		TrekPrefabMap			_trekPrefabMap;
	/// <summary>
	/// DoTutorial creates this and Update polls and destroys it. Once its GameObject is destroyed,
	/// Unity's overloaded null check treats the reference as null, so polling stops.
	/// </summary>
	private		TutorialTextboxScreen	_tutorialTextboxScreen;
	public		ShotReportUILabels		_srUILabels;
	public		ShotReportSFXAudio		_srSFXAudio;
	public		ShotReportVoiceAudio	_srVoiceAudio;
	public		GameObject				_tripleBuckBonusCoin;
	public		GameObject				_quadBuckBonusCoin;
	public		TextAnimator			_streakBonusHeader1;
	public		TextAnimator			_streakBonusHeader2;
	public		UISprite				_coinRewardHeader1;
	public		UISprite				_coinRewardHeader2;
	public		Transform[]				_buckNumberPosition;
	public		Transform[]				_buckHeadPosition;
	public		ActiveText				_hunter;
	public		ActiveText				_hero;
	public		ActiveText[]			_buckNumberText;
	public		ActiveText				_finalScore;
    public      UISprite                _logoSprite;
	public		UISprite				_statBoxSprite;
	public		UISprite				_scoreBoxLeftSprite;
	public		UISprite				_scoreBoxRightSprite;
	public		Button					_skipButton;
	
	/// <summary>
	/// Filled once in Start from the player's last stand. States read it through the StandStats
	/// property.
	/// </summary>
	private		StandStats				_standStats;
	/// <summary>
	/// True only while a first-play stand 1 tutorial is shown before scoring. It makes
	/// GetTutorialTextID pick the pre-score text, keeps EndTutorial from clearing the music, and
	/// sends EndTutorial into scoring rather than out of the scene.
	/// </summary>
	private		bool					_beforeShotReport;
	
	public		StandStats				StandStats
	{
		get { return _standStats; }
	}
	
	/// <summary>
	/// The old state is deactivated before the new one is activated, and StateBegin runs only once
	/// the new object is active. Passing the current state again deactivates it, reactivates it and
	/// begins it anew. newState must not be null.
	/// </summary>
	public void SetState(ShotReportState newState)
	{
		if (_currentState != null)
		{
			Utils.SetActive(_currentState.gameObject, false);
		}
		
		Utils.SetActive(newState.gameObject, true);
		_currentState = newState;
		
		newState.StateBegin();
	}
	
	#region MonoBehaviour
	/// <summary>
	/// Acts only on frames where a textbox exists and reports that it is done.
	/// </summary>
	void Update()
	{
		if (_tutorialTextboxScreen != null && _tutorialTextboxScreen.IsDone())
        {
            // Trek2Stand2 chains to a second text: the same box is reused with a reset timer, so
            // its next completion takes the final else.
            if(_tutorialTextboxScreen.CurrentTutorialTextID == TutorialTextID.Trek2Stand2)
            {
                _tutorialTextboxScreen.ResetTimer();
                _tutorialTextboxScreen.SetTutorialText(TutorialTextID.Trek2Stand2_2);
            }
            else if(_tutorialTextboxScreen.CurrentTutorialTextID == TutorialTextID.Trek2Stand3)
            {
                // Trek2Stand3 is the last power-up tutorial text, so the tutorial is marked
                // finished before teardown.
                GameStatus.Instance.SetPowerUpTutorialFinished();
                // Sent to this object and its children. DontRequireReceiver avoids errors from
                // objects that have no SlideOut method.
                BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
                GameObject.DestroyImmediate(_tutorialTextboxScreen.gameObject);
                StartCoroutine(EndTutorial());
            }
            else
            {
    			BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
    			GameObject.DestroyImmediate(_tutorialTextboxScreen.gameObject);
    			StartCoroutine(EndTutorial());
            }
        }
	}
	
	// Use this for initialization
	void Start()
	{
		// Needs an object named TrekPrefabMap in the scene. EndShotReport destroys it when
		// leaving.
		_trekPrefabMap = GameObject.Find("TrekPrefabMap").GetComponent<TrekPrefabMap>();
		
		// Must run before any state reads StandStats.
		_standStats = GameStatus.Instance.Player.GetLastStandStats();
		GameStatus.Instance.TrekSummaryTracker.ReportTrekSiteSummary();
        
        // The cast of the nullable trek ID requires _selectedTrek to have a value. The model comes
        // from the animal hunted on that trek.
        TrekAnimal _hunterBuckModel = _trekPrefabMap.GetPrefab(ShotReportUtils.GetHuntAnimalFromTrek((TrekID)GameStatus.Instance._selectedTrek));
        GameObject _hunterBuckInstance = (Instantiate(_hunterBuckModel) as TrekAnimal).gameObject;
        Utils.SetChild(_hunterBuckTransform.gameObject, _hunterBuckInstance);
		_hunterBuckTransform.gameObject.AddComponent<ControllerManager>();
        
        // A second, separate instance of the same prefab goes under the hero transform.
        GameObject _heroBuckInstance = (Instantiate(_hunterBuckModel) as TrekAnimal).gameObject;
        Utils.SetChild(_heroBuckTransform.gameObject, _heroBuckInstance);
		_heroBuckTransform.gameObject.AddComponent<ControllerManager>();
        
		// Disable everything, and start calculating score
		DisableAll();
		
		_srUILabels._distValue.	GetComponent<SetLanguageUILabel>().UpdateLanguageText();
        _srUILabels._rackValue.	GetComponent<SetLanguageUILabel>().UpdateLanguageText();
        _srUILabels._weightValue.GetComponent<SetLanguageUILabel>().UpdateLanguageText();
		// The score starts at 0. StreakBonusState later writes the stand score, and then score
		// plus bonus, into this label.
		_srUILabels._topLeftScore.text = 0.ToString();
		
		// An empty player name leaves the label's existing text. The hero name below is always
		// overwritten.
		if (GameStatus.Instance.Player.Name.Length > 0)
		{
			_srUILabels._playerName.text = GameStatus.Instance.Player.Name;
		}
		
		_srUILabels._hunterHeroName.text = GameStatus.Instance.Player.Name;
		
		// In pass-to-play, the name is tinted with the current player's color.
		if (GameStatus.Instance.CurrentGameMode == GameMode.PassToPlay)
		{
			_srUILabels._playerName.color = GameStatus.Instance.Player.PlayerColor();
		}
        
		// Not first play: scoring starts at once. First play at stand 1: a tutorial runs before
		// scoring, and EndTutorial later enters scoring. First play at other stands: scoring
		// starts at once, and the tutorial runs afterwards from EndShotReport's last branch.
		if (!GameStatus.Instance.FirstTimePlay)
		{
			SetState(_scoreCalculationState);
		}
		else
		{
			if (GameStatus.Instance._selectedStand.GetValueOrDefault() == StandID.Stand1)
			{
				_beforeShotReport = true;
				StartCoroutine("DoTutorial");
			}
			else
			{
				SetState(_scoreCalculationState);
			}
		}
	}
	
	/// <summary>
	/// Every branch that leaves the scene clears the music queue and waits 0.1 s first. The
	/// branches are checked in order, so async modes and pass-to-play leave before any tutorial
	/// checks.
	/// </summary>
	public IEnumerator EndShotReport()
	{
		// Removes the prefab map found in Start before the next scene loads.
		Destroy(_trekPrefabMap.gameObject);

        if (NetworkAccount.Instance.RepositorySystem != null)
			NetworkAccount.Instance.RepositorySystem.Store();
		
		if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge ||
			GameStatus.Instance.CurrentGameMode == GameMode.AsyncReplay)
		{
			AudioManager.Instance.ClearQueue(AudioChannel.BGM);
			yield return new WaitForSeconds(0.1f);
			Application.LoadLevel("MainMenu");
		}
		else if (GameStatus.Instance._selectedTrek == null || GameStatus.Instance._selectedStand == null)
		{
			AudioManager.Instance.ClearQueue(AudioChannel.BGM);
			yield return new WaitForSeconds(0.1f);
			Debug.LogError("TrekID or StandID are not set");
			Application.LoadLevel("MainMenu");
		}
		else if (GameStatus.Instance.CurrentGameMode == GameMode.DebugSingleStand)
		{
			AudioManager.Instance.ClearQueue(AudioChannel.BGM);
			yield return new WaitForSeconds(0.1f);
			Application.LoadLevel("MainMenu");
		}
		else if (GameStatus.Instance.CurrentGameMode == GameMode.PassToPlay)
		{
			AudioManager.Instance.ClearQueue(AudioChannel.BGM);
			yield return new WaitForSeconds(0.1f);
			GameStatus.Instance.SwitchToNextPlayerPTP();
			GameStatus.Instance.LoadSelectedTrek();
		}
		else if (GameStatus.Instance.FirstTimePlay == false)
		{
            // The single-trek power-up tutorial runs here in place of leaving. EndTutorial then
            // clears the music, because _beforeShotReport is false, and picks the next scene.
            if(GameStatus.Instance.PowerUpTutorial && GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek)
            {
                StartCoroutine("DoTutorial");
            }
            else
            {
				AudioManager.Instance.ClearQueue(AudioChannel.BGM);
				yield return new WaitForSeconds(0.1f);
				AdventureStatus currentAdventureStatus = GameStatus.Instance.Player.GetSelectedAdventureStatus();
				TrekID currentTrek 					   = (TrekID) GameStatus.Instance._selectedTrek;
				// Casting the trek ID straight to BonusID requires both enums to share numeric
				// values for each trek.
				if (currentAdventureStatus.IsBonusTime(currentTrek))
				{
					BonusID bonusGameID = (BonusID) currentTrek;
					// Tournaments go to the bonus game even when it is locked.
					if (GameStatus.Instance.BonusGameManager.IsBonusGameUnlocked(bonusGameID) == true ||
                        GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
					{
						// Don't show the bonus game unlock screen for tournaments
						GameStatus.Instance.LoadBonusGame();
					}
					else
					{
                        // Set before SummaryReport loads so that scene can read it.
                        GameStatus.Instance.ShowNeedBadgeUnlockBonus = true;
						Application.LoadLevel("SummaryReport");
					}
				}
				else
				{
					GameStatus.Instance.LoadSelectedTrek();
				}
			}
		}
		else
		{
			// First play: the current stand's tutorial runs, then EndTutorial loads the next trek
			// or, after stand 3, the summary report.
			StartCoroutine("DoTutorial");
		}
		
		yield return null;
	}
	#endregion
	
	#region Tutorial
	/// <summary>
	/// Waits one frame before choosing the text. With no text to show, it goes straight to
	/// EndTutorial so the scene still advances.
	/// </summary>
	IEnumerator DoTutorial()
	{
		yield return null;
		TutorialTextID showedTutorialTextID = GetTutorialTextID(GameStatus.Instance._selectedTrek.GetValueOrDefault(), GameStatus.Instance._selectedStand.GetValueOrDefault());
		
		if (showedTutorialTextID != TutorialTextID.None)
		{
            _logoSprite.enabled = true;
			BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
			
			// Needs a prefab named TutorialTextboxScreen in a Resources folder.
			_tutorialTextboxScreen = Instantiate(Resources.Load("TutorialTextboxScreen", typeof(TutorialTextboxScreen))) as TutorialTextboxScreen;

			_tutorialTextboxScreen.SetTutorialText(showedTutorialTextID);
            
			// CheckScore goes with the stand 1 pre-score text and DontShootDoes with the stand 1
			// post-score text. Every other text gets Yeah.
			if (showedTutorialTextID == TutorialTextID.Trek1Stand1ShotReport)
			{
				_tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.CheckScore);
			}
			else if (showedTutorialTextID == TutorialTextID.Trek1Stand1)
			{
				_tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.DontShootDoes);
			}
			else
			{
				_tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.Yeah);
			}
		}
		else
		{
			StartCoroutine(EndTutorial());
		}
	}
	
	/// <summary>
	/// Trace for a first play at stand 1: Start sets _beforeShotReport and the pre-score text
	/// shows. Here the flag clears, and after 0.1 s plus 0.5 s scoring begins. After the report,
	/// DoTutorial shows Trek1Stand1 and this method loads the selected trek.
	/// </summary>
	IEnumerator EndTutorial()
	{
		StandID currentStand = GameStatus.Instance._selectedStand.GetValueOrDefault();
		
		// The music keeps playing when the scene continues into scoring.
		if (_beforeShotReport == false)
		{
			AudioManager.Instance.ClearQueue(AudioChannel.BGM);
		}
		
		yield return new WaitForSeconds(0.1f);
		
		if (GameStatus.Instance.FirstTimePlay)
		{
			if (currentStand == StandID.Stand1)
			{
				if (_beforeShotReport)
				{
					// Cleared before scoring so the next tutorial at this stand gets the
					// post-score text and leaves the scene.
					_beforeShotReport = false;
					yield return new WaitForSeconds(0.5f);
					SetState(_scoreCalculationState);
				}
				else
				{
					GameStatus.Instance.LoadSelectedTrek();
				}
			}
			else if (currentStand == StandID.Stand3)
			{
				Application.LoadLevel("SummaryReport");
			}
			else
			{
				GameStatus.Instance.LoadSelectedTrek();
			}
		}
		else
		{
			// Same bonus-game routing as EndShotReport: tournaments or an unlocked bonus go to the
			// bonus game, otherwise to the summary report.
			AdventureStatus currentAdventureStatus = GameStatus.Instance.Player.GetSelectedAdventureStatus();
			if (currentAdventureStatus.IsBonusTime((TrekID) GameStatus.Instance._selectedTrek))
			{
				BonusID bonusGameID = (BonusID) GameStatus.Instance._selectedTrek;
				if (GameStatus.Instance.BonusGameManager.IsBonusGameUnlocked(bonusGameID) == true ||
                    GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
				{
					// Don't show the bonus game unlock screen for tournaments
					GameStatus.Instance.LoadBonusGame();
				}
				else
				{
                    GameStatus.Instance.ShowNeedBadgeUnlockBonus = true;
					Application.LoadLevel("SummaryReport");
				}
			}
			else
			{
				GameStatus.Instance.LoadSelectedTrek();
			}
		}
	}
	
	/// <summary>
	/// FirstTimePlay takes precedence over PowerUpTutorial. A first play at a stand other than 1 to
	/// 3 returns None without checking the power-up tutorial.
	/// </summary>
	TutorialTextID GetTutorialTextID(TrekID currentTrek, StandID currentStand)
	{
		// Which tutorial text to show
		if (GameStatus.Instance.FirstTimePlay)
		{
			if (currentStand == StandID.Stand1)
			{
				if (_beforeShotReport)
				{
					return TutorialTextID.Trek1Stand1ShotReport;
				}
				else
				{
					return TutorialTextID.Trek1Stand1;
				}
			}
			else if (currentStand == StandID.Stand2)
			{
				return TutorialTextID.Trek1Stand2;
			}
			else if (currentStand == StandID.Stand3)
			{
				return TutorialTextID.Trek1Stand3;
			}
		}
		else if(GameStatus.Instance.PowerUpTutorial)
		{
            if(currentStand == StandID.Stand1)
            {
                return TutorialTextID.Trek2Stand1;
            }
            else if(currentStand == StandID.Stand2)
            {
                return TutorialTextID.Trek2Stand2;
            }
            else if(currentStand == StandID.Stand3)
            {
                return TutorialTextID.Trek2Stand3;
            }
		}
		
		return TutorialTextID.None;
	}
	#endregion
	
	/// <summary>
	/// Hides every report label, sprite, coin, model and header, stops the hunter and hero text,
	/// and hides the skip button. Label text is kept, so a state only needs to re-enable what it
	/// shows.
	/// </summary>
	public void DisableAll()
	{
		_srUILabels._menuTitleHeader.enabled			= false;
		_srUILabels._accuracyHeader.enabled				= false;
		_srUILabels._accuracyValue.enabled				= false;
		_srUILabels._accuracyBonusHeader.enabled		= false;
		_srUILabels._accuracyBonusValue.enabled			= false;
		_srUILabels._weightBonusHeader.enabled			= false;
		_srUILabels._weightBonusValue.enabled			= false;
		_srUILabels._buckScore.enabled					= false;
		_srUILabels._buckScoreHeader.enabled			= false;
		_srUILabels._comboHeader.enabled				= false;
		_srUILabels._critterBonusHeader.enabled			= false;
        _srUILabels._critterBonusValue.enabled          = false;
		_srUILabels._distHeader.enabled					= false;
		_srUILabels._distValue.enabled					= false;
		_srUILabels._hunterHeroHeader.enabled			= false;
		_srUILabels._hunterHeroName.enabled				= false;
		_srUILabels._playerName.enabled					= false;
		_srUILabels._rackHeader.enabled					= false;
		_srUILabels._rackValue.enabled					= false;
		_srUILabels._streakBonusValue.enabled			= false;
		_srUILabels._topLeftScore.enabled				= false;
		_srUILabels._weightHeader.enabled				= false;
		_srUILabels._weightValue.enabled				= false;
		_srUILabels._bonusCritterHeader.enabled			= false;
		_srUILabels._coinRewardHeader.enabled			= false;
		_srUILabels._coinRewardValue.enabled			= false;
		_srUILabels._coinRewardGoodJobText.enabled		= false;
		Utils.SetActive(_tripleBuckBonusCoin, false);
		Utils.SetActive(_quadBuckBonusCoin, false);
		
		// Lets the score calculation state hide elements it controls itself.
		_scoreCalculationState.StateDisableAll();
		
		// These loops need the arrays to be assigned. An empty array hides nothing.
		foreach (UILabel uiLabel in _srUILabels._miss)
		{
			uiLabel.enabled = false;
		}
		
		foreach (UILabel uiLabel in _srUILabels._scores)
		{
			uiLabel.enabled = false;
		}
		
		foreach (ActiveText activeText in _buckNumberText)
		{
			Utils.SetActive(activeText.gameObject, false);
		}
		
		_scoreBoxLeftSprite.enabled						= false;
		_scoreBoxRightSprite.enabled					= false;
		Utils.SetActive(_hunterBuckTransform.gameObject, false);
		Utils.SetActive(_heroBuckTransform.gameObject, false);
		
		_hunter.Stop();
		_hero.Stop();
		_finalScore.SetVisible(false);
		
		Utils.SetActive(_streakBonusHeader1.gameObject, false);
		Utils.SetActive(_streakBonusHeader2.gameObject, false);
		_srUILabels._streakBonusValue.enabled			= false;
		_coinRewardHeader1.enabled						= false;
		_coinRewardHeader2.enabled						= false;
        _logoSprite.enabled                             = false;
        
		ShowSkipButton(false);
	}
	
	/// <summary>
	/// Enter is called only when showing, and before the object is activated.
	/// </summary>
	public void ShowSkipButton(bool show)
	{
		if (show)
			_skipButton.Enter();
		Utils.SetActive(_skipButton.gameObject, show);
	}
	
	/// <summary>
	/// Waits 0.1 s, forwards the skip to the current state, then calls Enter on the clicked button
	/// again.
	/// </summary>
	public IEnumerator OnSkipButtonClicked(Button sender)
	{
		yield return new WaitForSeconds(0.1f);
		_currentState.OnSkipButtonClicked();
		sender.Enter();
	}
}
