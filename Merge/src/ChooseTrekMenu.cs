/*
 * Runs the tournament adventure-select screen. The first tap on an adventure selects it, makes
 * that adventure's tournament for the player's class active, and refreshes its leaderboard. When
 * the refresh returns, the screen shows either a tournament info box or a purchase upsell,
 * depending on ownership. A second tap, the info box or the play button goes through
 * SecondOrInfoClick, which either buys the adventure or runs PlayTournament's checks before asking
 * the server for entry. While a request or popup is pending, input and the back action stay
 * blocked; the success handler or popup callback unblocks them and routes to other menus with
 * SendMessageUpwards. On the first tournament play, a tutorial textbox and an input blocker are
 * created on entry and removed in UpdateImpl.
 */
using System;
using System.Collections;
using UnityEngine;

public class ChooseTrekMenu : ScrollableMenu
{
	[SerializeField]
	private GameObject _tournamentInfoObject;
	
	[SerializeField]
	private GameObject _adventureUpsellInfoObject;

	[SerializeField]
	private Button _continueButton;
	
	[SerializeField]
	private GameObject _backButton;
	
	[SerializeField]
	private UISprite _adventureUpsellSprite;
	
	[SerializeField]
	private UILabel _adventurePriceLabel;
	
	[SerializeField]
	private UISprite _trekAnimalSprite;
	
	[SerializeField]
	private UISprite _powerUpSprite;
	
	[SerializeField]
	private UILabel _noPowerUpLabel;
	
	[SerializeField]
	private UILabel _rankLabel;
	
	[SerializeField]
	private UILabel _classLabel;
	
	[SerializeField]
	private UILabel _timeLeftLabel;
	
	[SerializeField]
	private UILabel _highScoreLabel;
	
	[SerializeField]
	private UILabel _feeLabel;
	
	[SerializeField]
	private UILabel _prizeLabel;
	
	[SerializeField]
	private UpsellBonusGameFader _upsellBonusGameFader;
	
	[SerializeField]
	private UIAtlas[] _adventureUpsellAtlases;
	
	/// <summary>
	/// Created only on the first tournament play. After UpdateImpl destroys it, the Unity null
	/// check fails, so polling stops.
	/// </summary>
	private TutorialTextboxScreen _tutorialTextboxScreen;
	private GameObject _inputBlocker;
	
	/// <summary>
	/// Mirrors the last _BlockInput call. Click handlers test it together with _exiting, so taps
	/// are ignored while a refresh, entry or purchase is pending.
	/// </summary>
	private bool _isInputBlocked = false;
	/// <summary>
	/// Makes the SlideIn broadcast and the ad request happen on the first successful leaderboard
	/// refresh of a visit and not on later refreshes. It is cleared on enter and exit.
	/// </summary>
	private bool _hasSlidIn = false;
	
	/// <summary>
	/// Null until an adventure is picked. AdventureClicked compares it with the clicked adventure
	/// to tell a first tap (select and refresh) from a second tap (play or buy).
	/// </summary>
	private AdventureID? _selectedAdventure;
	
	protected override void EnterImpl()
	{
		base.EnterImpl();
		
		_hasSlidIn = false;
		_isInputBlocked = false;

		// Cleared before HighlightCurrentAdventure, so that call falls back to the USBeginners
		// button.
		_selectedAdventure = null;
		
		HighlightCurrentAdventure();
		
		BroadcastMessage("SliderSetToStart", SendMessageOptions.DontRequireReceiver);
		
		// Back and continue are hidden so the tutorial is read first. UpdateImpl shows continue
		// again once the second tutorial text finishes.
		if(GameStatus.Instance.FirstTournamentPlay)
		{
			BlockBack(true);
			Utils.SetActive(_backButton.gameObject, false);
			Utils.SetActive(_continueButton.gameObject, false);
			
			_tutorialTextboxScreen = Instantiate(Resources.Load("TutorialTextboxScreen", typeof(TutorialTextboxScreen))) as TutorialTextboxScreen;
			_tutorialTextboxScreen.SetTutorialText(TutorialTextID.Tournament_AdventureSelect1);
			_tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.Yeah);
			
			_inputBlocker = Instantiate(Resources.Load("InputBlocker", typeof(GameObject))) as GameObject;
		}
		
		LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Tournament_AdventureSelect);
	}
	
	protected override void ExitImpl()
	{
		_hasSlidIn = false;
		
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
	}
	
	protected override void UpdateImpl()
	{
		// The first tutorial text is followed by the second on the same textbox. Any other
		// finished text ends the tutorial, reveals continue and destroys both tutorial objects.
		if(_tutorialTextboxScreen != null && _tutorialTextboxScreen.IsDone())
		{
			if(_tutorialTextboxScreen.CurrentTutorialTextID == TutorialTextID.Tournament_AdventureSelect1)
			{
				_tutorialTextboxScreen.ResetTimer();
				_tutorialTextboxScreen.SetTutorialText(TutorialTextID.Tournament_AdventureSelect2);
			}
			else
			{
				Utils.SetActive(_continueButton.gameObject, true);
				_continueButton.Enter();
				
				DestroyImmediate(_tutorialTextboxScreen.gameObject);
				DestroyImmediate(_inputBlocker);
			}
		}
		
		// The countdown is refreshed every frame, but only for an owned adventure, because only
		// then does SetupInfoBox show the panel holding _timeLeftLabel.
		if(_selectedAdventure != null && StoreUtils.OwnsAdventure(_selectedAdventure.GetValueOrDefault()))
		{
			_SetTimeLeftLabel();
		}
	}
	
	public void InfoBoxClicked()
	{
		if(_selectedAdventure != null && !_exiting && !_isInputBlocked)
		{
			SecondOrInfoClick(_selectedAdventure.GetValueOrDefault());
		}
	}
	
	/// <summary>
	/// The sender is not used. This handler behaves exactly like InfoBoxClicked.
	/// </summary>
	public void PlayTournament(Button sender)
	{
		if(_selectedAdventure != null && !_exiting && !_isInputBlocked)
		{
			SecondOrInfoClick(_selectedAdventure.GetValueOrDefault());
		}
	}
	
	public IEnumerator AdventureClicked(Button sender)
	{
		if(!_exiting && !_isInputBlocked)
		{
			// The adventure comes from the button's message data, which must parse as an
			// AdventureID name.
			var adventureID = Enum<AdventureID>.Parse(sender._messageData);
			
			// Input is blocked before either branch. The refresh path unblocks it in
			// _HandleRefreshLeaderboard; the play or buy path leaves it blocked until a network or
			// popup callback.
			_BlockInput(true);
			
			if(_selectedAdventure == null || _selectedAdventure.GetValueOrDefault() != adventureID)
			{
				_selectedAdventure = adventureID;
				
				var tournamentSystem = NetworkAccount.Instance.TournamentSystem;

				// PlayerClasses is indexed by adventure. The id set here is what
				// GetActiveTournament returns for the rest of this menu.
				tournamentSystem.ActiveTournamentId = tournamentSystem.GetAvailableIdByAdventureAndClass(_selectedAdventure.GetValueOrDefault(), tournamentSystem.PlayerClasses[_selectedAdventure.GetValueOrDefault()]);

				NetworkIndicator.Instance.Show(string.Empty, string.Empty);
				tournamentSystem.RefreshActiveLeaderboard(_HandleRefreshLeaderboard);
			}
			else
			{
				SecondOrInfoClick(_selectedAdventure.GetValueOrDefault());
			}
		}
		
		// Deactivate is broadcast with the sender whether or not the click was accepted.
		BroadcastMessage("Deactivate", sender);
		
		yield return null;
	}
	
	private void SecondOrInfoClick(AdventureID adventureID)
	{
		// Back is blocked first. An unowned adventure starts a purchase; an owned one starts
		// PlayTournament as a coroutine.
		BlockBack(true);
		
		if(!StoreUtils.OwnsAdventure(adventureID))
		{
			BuyAdventure(adventureID);
		}
		else
		{
			StartCoroutine(PlayTournament());
		}
	}
	
	/// <summary>
	/// Stores the mode, adventure and trek on GameStatus, then takes the first matching outcome. An
	/// expired tournament shows a popup back to the main menu. Under 30 minutes left asks yes or
	/// no; for example, 29.5 minutes left gives 29.5 &lt; 30, so the question is shown. Saved
	/// progress for this tournament switches to ResumeTrekMenu. Otherwise the server is asked for
	/// entry.
	/// </summary>
	public IEnumerator PlayTournament()
	{
		GameStatus.Instance.SelectGameMode(GameMode.Tournament);

		// Every caller checks that a selection exists, so GetValueOrDefault yields the selected
		// adventure here.
		GameStatus.Instance._selectedAdventure = _selectedAdventure.GetValueOrDefault();

		TournamentSystem tournamentSystem = NetworkAccount.Instance.TournamentSystem;
		TournamentEntry tournamentEntry = NetworkAccount.Instance.TournamentSystem.GetActiveTournament();
		GameStatus.Instance._selectedTrek = tournamentEntry.TournamentDefinition.GetTrek();

		BlockBack(true);
		_BlockInput(true);

		if(tournamentSystem.HasAvailableTournamentExpired(tournamentEntry.Id))
		{
			var confirmPopup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmPopup.SetupPopup("We're sorry.  This tournament has already finished.  We'll refresh the active tournaments so you can try again.", TournamentSystem.ConfirmOkayString, _ConfirmationExitCallback);
		}
		else if(tournamentSystem.GetActiveTournamentTimeLeft().TotalMinutes < 30)
		{
			var confirmPopup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmPopup.SetupPopup("There is less than 30 minutes left in this tournament.  You will not be able to submit scores after the tournament is over.  Are you sure you want to continue?", "Yes", _ConfirmationLowTimeYesCallback, "No", _ConfirmationLowTimeNoCallback);
		}
		else if(tournamentSystem.TournamentSaveData.HasSavedTournamentData(tournamentEntry.Id))
		{
			// Leaves this menu before switching to the resume menu for the saved run.
			Exit(null);
			SendMessageUpwards("SwitchMenu", "ResumeTrekMenu");
		}
		else
		{
			NetworkIndicator.Instance.Show(string.Empty, string.Empty);
			tournamentSystem.EnterTournament(_HandleEnterTournament);
		}

		yield return null;
	}
	
	public void BuyAdventure(AdventureID adventureID)
	{
		// The spinner is hidden again in BuyIapSuccess or BuyIapFailed, whichever the store calls.
		ActivitySpinner.Instance.ShowActivitySpinnerIAP();
		GameStatus.Instance.StoreSystem.PurchaseProduct(StoreUtils.GetIapFromAdventureID(adventureID), BuyIapSuccess, BuyIapFailed);
	}
	
	/// <summary>
	/// Refreshes the leaderboard after a purchase, so SetupInfoBox and SetupScrollButtons redraw
	/// the adventure as owned. Input stays blocked until the refresh returns or the popup's Okay
	/// calls PopupClosed.
	/// </summary>
	private void BuyIapSuccess(IapID iapID)
	{
		var confirmPopup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
		confirmPopup.SetupPopup("Successfully Purchased " + NameLookup.GetIapString(iapID), "Okay", PopupClosed);

		NetworkIndicator.Instance.Show(string.Empty, string.Empty);
		NetworkAccount.Instance.TournamentSystem.RefreshActiveLeaderboard(_HandleRefreshLeaderboard);
		_BlockInput(true);
		
		LocalyticsSystem.TagEvent(LocalyticsUtils.GetEventFromIapID(iapID), LocalyticsUtils.GetAttributeFromIapID(iapID), NameLookup.GetIapNameForLocalytics(iapID));

		ActivitySpinner.Instance.HideActivitySpinnerIAP();
	}
	
	/// <summary>
	/// Input and back stay blocked until the player closes the popup, which calls PopupClosed.
	/// </summary>
	private void BuyIapFailed(string message)
	{
		var confirmPopup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
		confirmPopup.SetupPopup(message, "Okay", PopupClosed);
		ActivitySpinner.Instance.HideActivitySpinnerIAP();
	}
	
	private void PopupClosed()
	{
		BlockBack(false);
		_BlockInput(false);
	}
	
	/// <summary>
	/// Chooses one of three states. An owned selection fills the tournament panel from the active
	/// tournament. An unowned selection shows the upsell with its price and art. No selection hides
	/// both panels and continue.
	/// </summary>
	private void SetupInfoBox()
	{
		if(_selectedAdventure != null)
		{
			if(StoreUtils.OwnsAdventure(_selectedAdventure.GetValueOrDefault()))
			{
				Utils.SetActive(_upsellBonusGameFader.gameObject, false);
				Utils.SetActive(_tournamentInfoObject, true);

				// During the first tournament play, continue stays hidden here; UpdateImpl reveals
				// it after the tutorial.
				if(!GameStatus.Instance.FirstTournamentPlay)
				{
					Utils.SetActive(_continueButton.gameObject, true);
				}
				
				Utils.SetActive(_adventureUpsellInfoObject, false);
				
				TournamentSystem tournamentSystem = NetworkAccount.Instance.TournamentSystem;
				TournamentEntry tournamentEntry = tournamentSystem.GetActiveTournament();

				_trekAnimalSprite.spriteName = NameLookup.GetTrekAnimalSpriteName(tournamentEntry.TournamentDefinition.GetTrek());
				// The prize shown is the amount at index 0 of the tournament's prizes.
				_prizeLabel.text = tournamentEntry.TournamentDefinition.GetPrizeAmount(0).ToString();

				// A PowerupId of -1 means no power-up. Any other id is cast to PowerUpID, and its
				// enum name is placed between "PowerUp" and "Small" to form the sprite name.
				if(tournamentEntry.LocalLeaderboardEntry.PowerupId == -1)
				{
					Utils.SetActive(_powerUpSprite.gameObject, false);
					Utils.SetActive(_noPowerUpLabel.gameObject, true);
				}
				else
				{
					_powerUpSprite.spriteName = "PowerUp"+(PowerUpID)tournamentEntry.LocalLeaderboardEntry.PowerupId+"Small";
					Utils.SetActive(_powerUpSprite.gameObject, true);
					Utils.SetActive(_noPowerUpLabel.gameObject, false);
				}
				
				_rankLabel.text = tournamentEntry.LocalLeaderboardEntry.Rank == -1 ? "-" : tournamentEntry.LocalLeaderboardEntry.Rank.ToString();
				
				_classLabel.text = tournamentEntry.TournamentDefinition.GetPlayerClass().ToString();

				_SetTimeLeftLabel();
				
				// The best score is shown only after at least one play; otherwise a dash is shown.
				_highScoreLabel.text = tournamentEntry.TimesPlayed > 0 ? tournamentEntry.BestScore.ToString() : "-";

				// Shows the retry fee once the player has entered the active tournament and the
				// entry fee before that. _HandleEnterTournament charges by the same test.
				_feeLabel.text = (tournamentSystem.HasPlayerEnteredActiveTournament() ? tournamentEntry.TournamentDefinition.GetRetryFee() : tournamentEntry.TournamentDefinition.GetEntryFee()).ToString();
			}
			else
			{
				Utils.SetActive(_tournamentInfoObject, false);
				Utils.SetActive(_continueButton.gameObject, false);
				
				Utils.SetActive(_adventureUpsellInfoObject, true);
				
				_adventurePriceLabel.text = GameStatus.Instance.StoreSystem.GetIapFormattedPrice(StoreUtils.GetIapFromAdventureID(_selectedAdventure.GetValueOrDefault()));

				int atlasIndex = 0;
				
				// Adventures from UltimateHunter onward in enum order use the second upsell atlas;
				// reordering AdventureID changes which atlas is used.
				if(_selectedAdventure != null && _selectedAdventure.GetValueOrDefault() >= AdventureID.UltimateHunter)
				{
					atlasIndex = 1;
				}
				
				// If fewer atlases are assigned than the index needs, the sprite is left as it was
				// and a warning is logged.
				if(atlasIndex < _adventureUpsellAtlases.Length)
				{
					_adventureUpsellSprite.atlas = _adventureUpsellAtlases[atlasIndex];
					_adventureUpsellSprite.spriteName = NameLookup.GetAdventureUpsellSpriteName(_selectedAdventure.GetValueOrDefault());
				}
				else
				{
					Debug.LogWarning("Unknown atlas and adventure");
				}
				
				Utils.SetActive(_upsellBonusGameFader.gameObject, true);
				_upsellBonusGameFader.SetupForPowerUp(_selectedAdventure.GetValueOrDefault());
			}
		}
		else
		{
			Utils.SetActive(_tournamentInfoObject, false);
			Utils.SetActive(_continueButton.gameObject, false);
			Utils.SetActive(_adventureUpsellInfoObject, false);
		}
	}

	/// <summary>
	/// Clicks the first button whose message data parses to the selected adventure, or to
	/// USBeginners when nothing is selected. Buttons with empty message data are skipped before
	/// parsing.
	/// </summary>
	private void HighlightCurrentAdventure()
	{
		foreach(var button in _buttons)
		{
			if(button._messageData.Length > 0 && _selectedAdventure.GetValueOrDefault(AdventureID.USBeginners) == Enum<AdventureID>.Parse(button._messageData))
			{
				button.OnClick();
				break;
			}
		}
	}

	/// <summary>
	/// Turns the locked highlight on for adventures the player doesn't own and off for owned ones.
	/// The true argument includes inactive children, so hidden highlights are updated as well.
	/// </summary>
	protected override void SetupScrollButtons()
	{
		foreach(var button in _buttons)
		{
			AdventureID adventureID = Enum<AdventureID>.Parse(button._messageData);
			
			AdventureLockedHighlight[] adventureLockedHighlights = button.GetComponentsInChildren<AdventureLockedHighlight>(true);
			
			foreach(AdventureLockedHighlight adventureLockedHighlight in adventureLockedHighlights)
			{
				adventureLockedHighlight.HighlightEnabled(!StoreUtils.OwnsAdventure(adventureID));
			}
		}
	}

	/// <summary>
	/// Input, back and the network indicator are released first. On success, the fee is deducted
	/// locally, the trek is stored, this tournament's saved adventure progress is reset and the
	/// trek loads after a delay. On failure, a popup matched to the status routes through the
	/// confirmation callbacks.
	/// </summary>
	private void _HandleEnterTournament(NetMessages.Status status)
	{
		Debug.Log("_HandleEnterTournament status = " + status);
		
		BlockBack(false);
		_BlockInput(false);
		
		NetworkIndicator.Instance.Hide();
		
		if(status == NetMessages.Status.SUCCESS)
		{
			TournamentSystem tournamentSystem = NetworkAccount.Instance.TournamentSystem;
			TournamentEntry tournamentEntry = tournamentSystem.GetActiveTournament();
			
			// The second argument passed to UseCoins is false.
			GameStatus.Instance.CoinManager.UseCoins(tournamentSystem.HasPlayerEnteredActiveTournament() ? tournamentEntry.TournamentDefinition.GetRetryFee() : tournamentEntry.TournamentDefinition.GetEntryFee(), false);
			GameStatus.Instance._selectedTrek = tournamentEntry.TournamentDefinition.GetTrek();
			GameStatus.Instance._selectedStand = null;

			LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_TournamentBegan);
			LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_TournamentPlayed, LocalyticsAttributes.LocalyticAttribute_Adventure, GameStatus.Instance._selectedAdventure.GetValueOrDefault().ToString());
			if(tournamentSystem.HasPlayerEnteredActiveTournament())
			{
				LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_TournamentRetriedTournament);
			}
			
			// Resets the saved adventure data for this tournament id, so the new run does not
			// resume old progress.
			tournamentSystem.TournamentSaveData.ResetAdventure(tournamentEntry.Id, tournamentEntry.TournamentDefinition.GetAdventure());
			GameStatus.Instance.ResetStand = true;
			StartCoroutine(_LoadSelectedTrek());
		}
		else
		{
			ConfirmationPopup confirmPopup = null;
			
			switch(status)
			{
				case NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
					// A coin purchase is offered only where store purchasing is supported.
					// Otherwise a one-button popup returns to the main menu.
					if(GameStatus.Instance.StoreSystem.IsPurchasingSupported())
					{
						confirmPopup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
                        confirmPopup.SetupPopup("Not Enough Coins to Enter.  Buy Coins?", "Buy Coins", _ConfirmationBuyCoinsCallback, TournamentSystem.ConfirmCancelString, _ConfirmationNoToBuyCoinsCallback);
					}
					else
					{
						confirmPopup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
						confirmPopup.SetupPopup("You do not have enough coins to enter the tournament.  Get more coins and come back!", TournamentSystem.ConfirmOkayString, _ConfirmationExitCallback);
					}
					
					break;
					
				case NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
					confirmPopup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
					confirmPopup.SetupPopup("We're sorry.  We can't find the selected schedule. We'll refresh the active tournaments so you can try again.", TournamentSystem.ConfirmOkayString, _ConfirmationExitCallback);
					break;
					
				case NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
					confirmPopup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
					confirmPopup.SetupPopup("We're sorry.  This tournament has already finished.  We'll refresh the active tournaments so you can try again.", TournamentSystem.ConfirmOkayString, _ConfirmationExitCallback);
					break;
					
				// Any other status offers cancel, which goes to the main menu, or retry, which
				// reloads this menu.
				default:
					confirmPopup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
					confirmPopup.SetupPopup("We're sorry.  There was a problem entering the selected tournament.", TournamentSystem.ConfirmCancelString, _ConfirmationExitCallback, TournamentSystem.ConfirmRetryString, _ConfirmationRetryCallback);
					break;
			}
		}
	}
	
	/// <summary>
	/// Blocks input again, because _HandleEnterTournament has just unblocked it. The block then
	/// lasts through the 0.75 s wait before GameStatus loads the trek.
	/// </summary>
	private IEnumerator _LoadSelectedTrek()
	{
		_BlockInput(true);
		yield return new WaitForSeconds(.75f);
		GameStatus.Instance.LoadSelectedTrek();
	}
	
	/// <summary>
	/// On success, unblocks input, redraws the info box and locked highlights, and on the first
	/// success of the visit slides the menu in. An ad is requested at that point unless this is the
	/// first tournament play. On failure, input stays blocked until cancel or retry is chosen.
	/// </summary>
	private void _HandleRefreshLeaderboard(NetMessages.Status status)
	{
		Debug.Log("_HandleRefreshLeaderboard status = " + status);
		
		NetworkIndicator.Instance.Hide();
		
		if(status == NetMessages.Status.SUCCESS)
		{
			BlockBack(false);
			_BlockInput(false);

			SetupInfoBox();
			SetupScrollButtons();
			
			if(!_hasSlidIn)
			{
				_hasSlidIn = true;
				BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
				
				if(!GameStatus.Instance.FirstTournamentPlay)
				{
					GameStatus.Instance.NativeXSystem.ShowAd("TournamentSelect");
				}
			}
		}
		else
		{
			var confirmPopup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmPopup.SetupPopup("We're sorry.  There was a problem retrieving the selected tournament information.", TournamentSystem.ConfirmCancelString, _ConfirmationExitCallback, TournamentSystem.ConfirmRetryString, _ConfirmationRetryCallback);
		}
	}

	private void _ConfirmationBuyCoinsCallback()
	{
		LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_BuyClicked, "Tournament");
		_BlockInput(false);
		BlockBack(false);
		SendMessageUpwards("SwitchToCoinsMenu");
	}
	
	private void _ConfirmationRetryCallback()
	{
		_BlockInput(false);
		BlockBack(false);
		SendMessageUpwards("ReloadCurrentMenu");
	}

	private void _ConfirmationExitCallback()
	{
		_BlockInput(false);
		BlockBack(false);
		SendMessageUpwards("SwitchToMainMenu");
	}
	
	private void _ConfirmationNoToBuyCoinsCallback()
	{
		LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_CancelClicked, "Tournament");
		_BlockInput(false);
		BlockBack(false);
		SendMessageUpwards("SwitchToMainMenu");
	}
	
	/// <summary>
	/// Input stays blocked, and back is still blocked from PlayTournament. This finishes
	/// PlayTournament's remaining checks: resume a saved run or request entry.
	/// </summary>
	private void _ConfirmationLowTimeYesCallback()
	{
		_BlockInput(true);
		
		if(NetworkAccount.Instance.TournamentSystem.TournamentSaveData.HasSavedTournamentData(NetworkAccount.Instance.TournamentSystem.ActiveTournamentId))
		{
			SendMessageUpwards("SwitchMenu", "ResumeTrekMenu");
		}
		else
		{
			NetworkIndicator.Instance.Show(string.Empty, string.Empty);
			NetworkAccount.Instance.TournamentSystem.EnterTournament(_HandleEnterTournament);
		}
	}
	
	private void _ConfirmationLowTimeNoCallback()
	{
		_BlockInput(false);
		BlockBack(false);
		SendMessageUpwards("SwitchToMainMenu");
	}

	/// <summary>
	/// Sets the flag and toggles interaction on child Buttons. GetComponentsInChildren here returns
	/// only active buttons, so inactive ones keep their previous interaction state.
	/// </summary>
	private void _BlockInput(bool shouldBlock)
	{
		_isInputBlocked = shouldBlock;
		
		Button[] buttons = GetComponentsInChildren<Button>();
		
		for(int i = 0; i < buttons.Length; i++)
		{
			buttons[i]._interactionEnabled = !shouldBlock;
		}
	}
	
	/// <summary>
	/// Shows "Ended" once the active tournament has expired. Otherwise it shows the largest nonzero
	/// unit. For example, 2 days 3 hours gives "2Days", 1 hour 20 minutes gives "1Hour", and 5
	/// minutes 7 seconds gives "05:07".
	/// </summary>
	private void _SetTimeLeftLabel()
	{
		TournamentSystem tournamentSystem = NetworkAccount.Instance.TournamentSystem;
		
		if(tournamentSystem.HasAvailableTournamentExpired(tournamentSystem.ActiveTournamentId))
		{
			_timeLeftLabel.text = "Ended";
		}
		else
		{
			TimeSpan tournamentTimeLeft = tournamentSystem.GetActiveTournamentTimeLeft();
			
			if(tournamentTimeLeft.Days > 0)
			{
				_timeLeftLabel.text = tournamentTimeLeft.Days.ToString() + (tournamentTimeLeft.Days > 1 ? "Days" : "Day");
			}
			else if(tournamentTimeLeft.Hours > 0)
			{
				_timeLeftLabel.text = tournamentTimeLeft.Hours.ToString() + (tournamentTimeLeft.Hours > 1 ? "Hrs" : "Hour");
			}
			else
			{
				_timeLeftLabel.text = tournamentTimeLeft.Minutes.ToString().PadLeft(2, '0') + ":" + tournamentTimeLeft.Seconds.ToString().PadLeft(2, '0');
			}
		}
	}
}
