/*
 * Runs the screen where the player picks one of three treks in the selected adventure and pays to
 * start it. EnterImpl works out the coin cost after any loyalty discount, then fills in the trek
 * buttons, cost and discount labels, difficulty labels and star ratings. On a first play it also
 * sets up the tutorial text box. SelectTrek checks the coin balance and then starts StartTrek,
 * which charges coins, stores the choice in GameStatus, waits one second and loads the trek.
 * UpdateImpl watches the tutorial box and removes it when it reports done; the second tutorial's
 * text then also leads back out of the menu through BackWait.
 */
using UnityEngine;
using System.Collections;

public class TrekSelectMenu : Menu
{
	public Button[] _trekButtons;
	public UISprite[] _animalSprites;
	public UILabel[] _coinCostLabels;
	public UILabel[] _difficultyLabels;
	private int _costToPlay;
	/// <summary>
	/// Trek chosen on this visit; cleared on every entry so the first tap after entering always
	/// starts a trek.
	/// </summary>
	private TrekID? _selectedTrek;
    private TutorialTextboxScreen _tutorialTextboxScreen;
    private GameObject _inputBlocker;

	[SerializeField]
	private UISprite[] _starSprites;
	[SerializeField]
	private UISprite[] _starBackgrounds;
    public GameObject _backButtonGameObject;
	
	//---Hunt Club Benefit Variables---
	[SerializeField]
	private UISprite[] _huntClubBonusSprite;
	[SerializeField]
	private UILabel[] _huntClubBonusLabel;

	/// <summary>
	/// Each entry rebuilds all labels and sprites from current game state, so changes to the remote
	/// cost, loyalty level or stars show up on every visit.
	/// </summary>
	protected override void EnterImpl()
	{
		if (GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek)
		{
			//Set Cost For Single Trek Here
			_costToPlay = RemoteValues.Instance.GetValue(RemoteValues.Categories.SinglePlayerCostToPlay);
			if(!GameStatus.Instance.FirstTimePlay)
			{
				GameStatus.Instance.NativeXSystem.ShowAd("SinglePlayerTrekSelect");
				LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_SinglePlayer_TrekSelect);
			}
		}
		else if (GameStatus.Instance.CurrentGameMode == GameMode.PassToPlay)
		{
			_costToPlay = RemoteValues.Instance.GetValue(RemoteValues.Categories.PassToPlayCostToPlay);
		}
		//---Hunt Club Benefit Discount---
		float hunt_club_percent_disc = LoyaltySystem.GetDiscountPercentage(LoyaltySystem.Instance.GetLvl());
		if(hunt_club_percent_disc > 0f)
		{
			int hunt_club_subtractvalue = (int)((float)_costToPlay * hunt_club_percent_disc);
			_costToPlay -= hunt_club_subtractvalue;
		}
		
		// An unset adventure falls back to the enum's default value.
		AdventureID adventure = GameStatus.Instance._selectedAdventure.GetValueOrDefault();
		for (int ii = 0; ii < _trekButtons.Length; ii++)
		{
			// Trek ids are laid out three per adventure, e.g. adventure 2, button 1 gives trek 7;
			// SelectTrek uses the same formula.
			TrekID trek = (TrekID)((int)adventure * 3 + ii);
			
			_animalSprites[ii].spriteName = NameLookup.GetTrekAnimalSpriteName(trek);
			//darken v highlight control
			_trekButtons[ii].BroadcastMessage("ShowDarkenOverlaySprite", false);
		}
		
		// A cost of zero hides all price and discount widgets, whatever the discount.
		for (int ii = 0; ii < _coinCostLabels.Length; ii++)
		{
			if (_costToPlay == 0)
			{
				Utils.SetActive(_coinCostLabels[ii].gameObject, false);
				Utils.SetActive(_huntClubBonusSprite[ii].gameObject, false);
				Utils.SetActive(_huntClubBonusLabel[ii].gameObject, false);
			}
			//---Hunt Club Benefit Discount---
			else if (hunt_club_percent_disc > 0f)
			{
				Utils.SetActive(_coinCostLabels[ii].gameObject, true);
				Utils.SetActive(_huntClubBonusSprite[ii].gameObject, true);
				Utils.SetActive(_huntClubBonusLabel[ii].gameObject, true);
				// e.g. a 0.25 discount on 100 coins reads "25% Discount" and "75 coins".
				_huntClubBonusLabel[ii].text = (int)(hunt_club_percent_disc*100f)+"% Discount\n"+_costToPlay+" coins";
				
				_huntClubBonusSprite[ii].spriteName = NameLookup.GetBenefitBadge(LoyaltySystem.Instance.GetLvl());
			}
			else
			{
				Utils.SetActive(_coinCostLabels[ii].gameObject, true);
				Utils.SetActive(_huntClubBonusSprite[ii].gameObject, false);
				Utils.SetActive(_huntClubBonusLabel[ii].gameObject, false);
			}
			_coinCostLabels[ii].text = _costToPlay + " COINS";
		}
		
		for (int ii = 0; ii < _difficultyLabels.Length; ii++)
		{
			// Index 0 is easy, 1 is medium, and every later index is hard.
			_difficultyLabels[ii].text = ii == 0 ? "easy" : ii == 1 ? "medium" : "hard";
		}
		
		//Tutorial UI for first time play only, not for retrial or pass to play.
		if (GameStatus.Instance.FirstTimePlay)
		{
			SetupFirstTimePlayUI ();
		}
		
		// Reset here, after the tutorial setup, so no trek chosen on an earlier visit blocks a new
		// selection.
		_selectedTrek = null;

		if (GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek)
		{
			if (_starBackgrounds != null)
			{
				for (int ii = 0; ii < _starBackgrounds.Length; ii++)
				{
					Utils.SetActive(_starBackgrounds[ii].gameObject, true);
				}
			}

			if (_starSprites != null)
			{
				for (int ii = 0; ii < _starSprites.Length; ii++)
				{
					// Five star sprites belong to each trek: ii / 5 picks the trek and ii % 5 the
					// stand, e.g. ii = 7 is trek adventure*3+1, stand 2.
					int stars = GameStatus.Instance.StarTracker.GetTrekStandStars(
						(int)adventure * 3 + ii / 5, ii % 5);
					if (stars > 0)
					{
						Utils.SetActive(_starSprites[ii].gameObject, true);
						_starSprites[ii].spriteName = StarTracker.GetStarNameFromInt(stars);
					}
					else
					{
						Utils.SetActive(_starSprites[ii].gameObject, false);
					}
				}
			}
		}
		else
		{
			if (_starBackgrounds != null)
			{
				for (int ii = 0; ii < _starBackgrounds.Length; ii++)
				{
					Utils.SetActive(_starBackgrounds[ii].gameObject, false);
				}
			}

			if (_starSprites != null)
			{
				for (int ii = 0; ii < _starSprites.Length; ii++)
				{
					Utils.SetActive(_starSprites[ii].gameObject, false);
				}
			}
		}
		
		BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
	}

    /// <summary>
    /// A player who has finished the first trek gets the second tutorial message. Otherwise the
    /// back button is hidden and blocked and only the first trek can be picked.
    /// </summary>
    private void SetupFirstTimePlayUI()
    {
        if (GameStatus.Instance._finishedFirstTrek)
        {
            StartCoroutine("DoGo2ndTrekTutorial");
        }
        else
        {
            int trekButtonToShow = 0;
            if (null != _backButtonGameObject)
            {
                Utils.SetActive(_backButtonGameObject, false);
                BlockBack(true);
            }
            ShowOnlyOneTrekButton(trekButtonToShow);
            StartCoroutine("DoGo1stTrekTutorial");
        }
    }

    /// <summary>
    /// Buttons other than the chosen index are exited and darkened; the chosen one is entered and
    /// left bright.
    /// </summary>
    private void ShowOnlyOneTrekButton(int showTrekButtonIndex)
    {
        for (int ii = 0; ii < _trekButtons.Length; ii++)
        {
            if (showTrekButtonIndex != ii)
            {
                _trekButtons[ii].Exit();
                _trekButtons[ii].BroadcastMessage("ShowDarkenOverlaySprite", true);
            }
            else
            {
                _trekButtons[ii].Enter();
                _trekButtons[ii].BroadcastMessage("ShowDarkenOverlaySprite", false);
            }
        }

    }
	
    /// <summary>
    /// Removes any tutorial box still open, so it does not outlive the menu.
    /// </summary>
    protected override void ExitImpl()
    {
        if (null != _tutorialTextboxScreen)
        {
            DestroyImmediate(_tutorialTextboxScreen.gameObject);
        }

        BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
    }
	
	/// <summary>
	/// Polls the tutorial box each frame. The first-trek prompt is simply removed so the player can
	/// tap the trek. The second-trek message also unblocks back before starting BackWait, whose
	/// guard would otherwise stop it.
	/// </summary>
	protected override void UpdateImpl()
	{
		if (_tutorialTextboxScreen != null && _tutorialTextboxScreen.IsDone())
		{
			if (_tutorialTextboxScreen.CurrentTutorialTextID == TutorialTextID.TapOnTrek1)
			{
				DestroyImmediate(_tutorialTextboxScreen.gameObject);
				DestroyImmediate(_inputBlocker);
			}
			else if (_tutorialTextboxScreen.CurrentTutorialTextID == TutorialTextID.Trek1Stand5)
			{
				DestroyImmediate(_tutorialTextboxScreen.gameObject);
				DestroyImmediate(_inputBlocker);
                BlockBack(false);
                StartCoroutine(BackWait());
			}
            else//should not be here
            {
                Debug.Log("Should not go into this block.");
                DestroyImmediate(_tutorialTextboxScreen.gameObject);
				DestroyImmediate(_inputBlocker);
            }
		}
	}

    /// <summary>
    /// Does nothing while back is blocked or the menu is exiting. Otherwise it blocks further
    /// presses, exits, waits one second for the slide-out, then goes back and clears the trek and
    /// adventure held in GameStatus.
    /// </summary>
    protected override IEnumerator BackWait()
    {
        if (!_blockBack && !_exiting)
        {
            BlockBack(true);

            Exit();

            yield return new WaitForSeconds(1f);

            Back();

            GameStatus.Instance._selectedTrek = null;
            GameStatus.Instance._selectedAdventure = null;
        }
    }
	
	/// <summary>
	/// The button's message data is the trek index within the adventure; if it does not parse, the
	/// error is logged and the trek stays Keyser.
	/// </summary>
	public IEnumerator SelectTrek(Button sender)
	{
		TrekID trek = TrekID.Keyser;

		try
		{
			trek = (TrekID)((int)GameStatus.Instance._selectedAdventure.GetValueOrDefault() * 3 + int.Parse(sender._messageData));
		}
		catch
		{
			Debug.LogError("Invalid trek enumeration value.");
		}
		
		// Tapping the trek already chosen does nothing more than reset the button.
		if (_selectedTrek == null || _selectedTrek != trek)
		{
			_selectedTrek = trek;
            // First-time play skips the coin check, matching StartTrek, which charges nothing
            // then.
            if (GameStatus.Instance.FirstTimePlay)
			{
				StartCoroutine(StartTrek());
			}
			else
            {
                if (GameStatus.Instance.CoinManager.Balance >= _costToPlay)
                {
                    StartCoroutine(StartTrek());
                }
                else
                {
                    NotEnoughCoins();
                    sender.Reset();
                }
            }
		}
		
		sender.ResetPressed();

		BroadcastMessage("Deactivate", sender);
		yield return null;
	}
	
	/// <summary>
	/// Back is blocked before anything else so the player cannot leave while the trek is loading.
	/// </summary>
	private IEnumerator StartTrek()
	{
		BlockBack(true);
		Exit();
		
		GameStatus.Instance._selectedTrek = _selectedTrek;
		// Every trek starts at its first stand.
		GameStatus.Instance._selectedStand = StandID.Stand1;
		
		if (!GameStatus.Instance.FirstTimePlay)
		{
			GameStatus.Instance.CoinManager.UseCoins(_costToPlay, true);
			LocalyticsTracker.Instance.SpentCoins(GameStatus.Instance.CurrentGameMode.GetValueOrDefault(), _selectedTrek.GetValueOrDefault(), _costToPlay);
		}
		
		if (GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek)
		{
			GameStatus.Instance.Player.HasPreviousSingleTrek = true;
			GameStatus.Instance.Player.SaveAdventure();
		}
		else if (GameStatus.Instance.CurrentGameMode == GameMode.PassToPlay)
		{
			LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_PassToPlayMatchStarted);
		}
        string trekStateAudioString = NameLookup.GetTrekStateAudioCallout(_selectedTrek.GetValueOrDefault());
        // Treks with no audio callout return an empty string and play nothing.
        if(trekStateAudioString != string.Empty)
		{
			AudioManager.Instance.PlaySound(trekStateAudioString);
		}
		// Waits one second so the exit animation and callout can play before the trek loads.
		yield return new WaitForSeconds(1f);

		if (!GameStatus.Instance.FirstTimePlay)
		{
			LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_TrekStarted, 
				LocalyticsAttributes.LocalyticAttribute_Trek, _selectedTrek.GetValueOrDefault().ToString());
		}
		
		GameStatus.Instance.TrekSummaryTracker.ReportTrekSelection();
		GameStatus.Instance.ResetStand = true;
		GameStatus.Instance.LoadSelectedTrek();
	}
	
	/// <summary>
	/// Without in-app purchase support, a one-button notice is shown. Otherwise the player is
	/// offered the coin store. Every popup callback re-enables back.
	/// </summary>
	private void NotEnoughCoins()
	{
		if(!GameStatus.Instance.StoreSystem.IsPurchasingSupported())
		{
			ConfirmationPopup ConfirmPopup = Instantiate((Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup)))) as ConfirmationPopup;

			string PopupMessage = "Not Enough Coins To Play.  In App Purchases are not supported on this device.  Please enable and purchase more coins.";
			ConfirmPopup.SetupPopup(PopupMessage, "Okay", this.PopupConfirmGeneric);
		}
		else
		{
			ConfirmationPopup ConfirmPopup = Instantiate((Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup)))) as ConfirmationPopup;

			string PopupMessage = "Not Enough Coins To Play.  Buy Coins?";
			ConfirmPopup.SetupPopup(PopupMessage, "Buy Coins", this.PopupConfirmBuyCoins, "Cancel", this.PopupCancelBuyCoins);
		}
	}
	
	private void PopupConfirmBuyCoins()
	{
		
		LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_BuyClicked, "Trek_Select");
		//Confirm Hit
		BlockBack(false);
		// Asks a parent object to open the coins menu.
		SendMessageUpwards("SwitchToCoinsMenu");
	}
	
	private void PopupConfirmGeneric()
	{
		BlockBack(false);
	}
	
	private void PopupCancelBuyCoins()
	{
		
		LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_CancelClicked, "Trek_Select");
		BlockBack(false);
	}
	
	/// <summary>
	/// The first prompt has no continue button, so the box stays until it reports done, and the
	/// first trek button's colour pulses as a hint.
	/// </summary>
	private IEnumerator DoGo1stTrekTutorial()
    {
        _tutorialTextboxScreen = Instantiate((Resources.Load("TutorialTextboxScreen", typeof(TutorialTextboxScreen)))) as TutorialTextboxScreen;
        _tutorialTextboxScreen.SetTutorialText(TutorialTextID.TapOnTrek1);
        _tutorialTextboxScreen.SetHideContinueButton(true);
        _blockCoinButton = true;

        if (_trekButtons[0].GetComponent<ButtonColorChange>())
        {
            _trekButtons[0].GetComponent<ButtonColorChange>().SetPingPongSpriteColor(true);
        }

        yield return null;
	}
	
	private IEnumerator DoGo2ndTrekTutorial()
    {
        _tutorialTextboxScreen = Instantiate((Resources.Load("TutorialTextboxScreen", typeof(TutorialTextboxScreen)))) as TutorialTextboxScreen;
        _tutorialTextboxScreen.SetTutorialText(TutorialTextID.Trek1Stand5);
        _tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.Yeah);

        // Blocks other input while the second-trek message is up; UpdateImpl destroys it with the
        // box.
        _inputBlocker = Instantiate(Resources.Load("InputBlocker", typeof(GameObject))) as GameObject;

        yield return null;
	}
    
    /// <summary>
    /// On this screen the loyalty button only plays a sound.
    /// </summary>
    public override IEnumerator LoyaltyButton()
	{
		AudioManager.Instance.PlaySound("Bong");
		yield return null;
	}
}
