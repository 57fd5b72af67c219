/*
 * Shows, per adventure, the current tournament leaderboard (when _isLeaderboard is set) or the
 * last completed tournament's prize winners, in a pool of row objects inside the right-hand scroll
 * panel. On entry the rows are built once, the selection is cleared, and HighlightCurrentAdventure
 * clicks one adventure button. AdventureClicked resolves a tournament id from that adventure and
 * the player's class, requests up to 100 scores and blocks input. _HandleRefreshLeaderboard then
 * unblocks and either fills the rows or, if the adventure isn't owned, shows a purchase upsell. A
 * purchase re-runs the same request so the board replaces the upsell.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using NetMessages;


public class TournamentLeaderboardMenu : ScrollableMenu
{
	/// <summary>
	/// Row pool filled once by CreateLeaderboardEntries and reused on every refresh; rows past the
	/// returned entry count are hidden, not destroyed.
	/// </summary>
	private List<TournamentLeaderboardEntry> _tournamentLeaderboardScores = new List<TournamentLeaderboardEntry>();
	/// <summary>
	/// Number of rows to build; refresh requests ask for 100 entries whatever this count is.
	/// </summary>
	public int _numTournamentEntries = 100;

	public UIDraggablePanel _rightDragPanel;
	public UILabel _yourRankLabel;
	public UILabel _classLabel;
	public UILabel _trekLabel;
	public TournamentLeaderboardEntry _tournamentEntryPrefab;

	[SerializeField] private GameObject _leaderboardObject;
	[SerializeField] private GameObject _adventureUpsellInfoObject;
	[SerializeField] private UISprite _adventureUpsellSprite;
	[SerializeField] private UILabel _adventurePriceLabel;
	[SerializeField] private UpsellBonusGameFader _upsellBonusGameFader;
	[SerializeField] private UIAtlas[] _adventureUpsellAtlases;

	public bool _isLeaderboard = true;
	/// <summary>
	/// Set by AdventureClicked or BuyIapSuccess before a refresh, and read by
	/// SetupLeaderboardEntries to look the tournament up in the available or completed set.
	/// </summary>
	public uint _selectedTournamentId = TournamentSystem.InvalidTournamentId;

	private UIGrid _rightGrid;

	/// <summary>
	/// Null until the first adventure click; clicking the already selected adventure buys it if
	/// unowned instead of refreshing again.
	/// </summary>
	private AdventureID? _selectedAdventure = null;
    private bool _isInputBlocked = false;

    /// <summary>
    /// Makes SlideIn broadcast only after the first successful refresh of each visit; ExitImpl
    /// clears it.
    /// </summary>
    private bool _hasSlidIn = false;



	protected override void Awake()
	{
		// The base class's scroll panel is whichever draggable panel isn't the right one; if
		// several qualify, the last one found wins.
		UIDraggablePanel[] draggablePanels = GetComponentsInChildren<UIDraggablePanel>();
		for(int x = 0; x < draggablePanels.Length; x++)
		{
			if(draggablePanels[x] != _rightDragPanel)
			{
				_dragPanel = draggablePanels[x];
			}
		}

		GetButtonsInScroll();
	}

	protected override void SetupScrollView()
	{
		base.SetupScrollView();

        _rightDragPanel.ResetPosition();
	}

	protected override void RepositionNow()
	{
		base.RepositionNow();

		// CreateLeaderboardEntries builds nothing and logs an error unless this lookup has run and
		// found a grid.
		_rightGrid = _rightDragPanel.GetComponentInChildren<UIGrid>();

		if(_rightGrid != null)
		{
			_rightGrid.repositionNow = true;
		}
	}

	protected override void EnterImpl()
	{
		base.EnterImpl();

		CreateLeaderboardEntries();

		// default to no selected adventure.  The default highlighting will be changed later
		_selectedAdventure = null;
		// With no active tournament and the selection just cleared, the fallback in
		// HighlightCurrentAdventure picks the USBeginners button.
		HighlightCurrentAdventure();

		BroadcastMessage("SliderSetToStart", SendMessageOptions.DontRequireReceiver);

        _isInputBlocked = false;

		if(_isLeaderboard)
		{
			LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Tournament_Leaderboards);
		}
		else
		{
			LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Tournament_PrizesWinners);
		}
	}

	protected override void ExitImpl()
	{
        _hasSlidIn = false;
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
	}

	//----- Get User Input -----

	public void InfoBoxClicked()
	{
		// Buys only when an unowned adventure is selected, the menu isn't exiting and no refresh
		// is pending.
		if(_selectedAdventure != null && !StoreUtils.OwnsAdventure(_selectedAdventure.GetValueOrDefault()) && !_exiting && !_isInputBlocked)
		{
			BuyAdventure(_selectedAdventure.GetValueOrDefault());
		}
	}

	public IEnumerator AdventureClicked(Button sender)
	{
		if(!_exiting && !_isInputBlocked)
		{
			// Each adventure button carries its AdventureID name as message data.
			AdventureID adventureID = Enum<AdventureID>.Parse(sender._messageData);

			// A new selection triggers a refresh; a repeat click on the same unowned adventure
			// starts a purchase; a repeat click on an owned one only deactivates the button.
			if(_selectedAdventure == null ||
			   _selectedAdventure.GetValueOrDefault() != adventureID)
			{
				_selectedAdventure = adventureID;

				TournamentSystem tournamentSystem = NetworkAccount.Instance.TournamentSystem;
				
				NetworkIndicator.Instance.Show();
				
				if(_isLeaderboard)
				{
					_selectedTournamentId = tournamentSystem.GetAvailableIdByAdventureAndClass(adventureID, tournamentSystem.PlayerClasses[adventureID]);
					tournamentSystem.RefreshAvailableLeaderboard(_HandleRefreshLeaderboard, _selectedTournamentId, 100);
				}
				else
				{
					_selectedTournamentId = tournamentSystem.GetCompletedIdByAdventureAndClass(adventureID, tournamentSystem.PlayerClassesPrev[adventureID]);
					tournamentSystem.RefreshCompletedLeaderboard(_HandleRefreshLeaderboard, _selectedTournamentId, 100);
				}
                // Stays blocked until a successful refresh or until the failure popup's retry or
                // cancel is chosen.
                _BlockInput(true);
			}
			else if(!StoreUtils.OwnsAdventure(_selectedAdventure.GetValueOrDefault()))
			{
				BuyAdventure(_selectedAdventure.GetValueOrDefault());
			}
		}

		// Sent whether or not the click was accepted.
		BroadcastMessage("Deactivate", sender);

		yield return null;
	}

	//----- Create and Clanup Leaderboard -----
	
	private void SetupInfoBox()
	{
		// An owned adventure shows the leaderboard; an unowned one shows its price, upsell art and
		// power-up fader instead.
		if(_selectedAdventure != null)
		{
			if(StoreUtils.OwnsAdventure(_selectedAdventure.GetValueOrDefault()))
			{
				Utils.SetActive(_leaderboardObject, true);
				Utils.SetActive(_adventureUpsellInfoObject, false);
				Utils.SetActive(_upsellBonusGameFader.gameObject, false);
			
				SetupLeaderboardEntries();
			}
			else
			{
				Utils.SetActive(_leaderboardObject, false);
				Utils.SetActive(_adventureUpsellInfoObject, true);

				_adventurePriceLabel.text = GameStatus.Instance.StoreSystem.GetIapFormattedPrice(StoreUtils.GetIapFromAdventureID(_selectedAdventure.GetValueOrDefault()));

				// Adventures ordered at or after UltimateHunter use the second upsell atlas, the rest
				// the first.
				int atlasIndex = 0;
				if(_selectedAdventure != null && _selectedAdventure >= AdventureID.UltimateHunter)
				{
					atlasIndex = 1;
				}
				
				// With fewer atlases than the index requires, the sprite keeps its previous atlas
				// and name.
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
	}

	private void SetupLeaderboardEntries()
	{
		if(_selectedAdventure != null)
		{
			TournamentSystem tournamentSystem = NetworkAccount.Instance.TournamentSystem;
			TournamentEntry tournamentEntry = (_isLeaderboard) ? tournamentSystem.GetAvailableTournament(_selectedTournamentId) : tournamentSystem.GetCompletedTournament(_selectedTournamentId);
			// A rank equal to InvalidLeaderboardRank, meaning the local player has no entry, is
			// shown as "N/A".
			_yourRankLabel.text = "Your Rank: " + ((tournamentEntry.LocalLeaderboardEntry.Rank == TournamentEntry.InvalidLeaderboardRank) ? "N/A" : tournamentEntry.LocalLeaderboardEntry.Rank.ToString());
			_classLabel.text = "Class: " + tournamentEntry.TournamentDefinition.GetPlayerClass().ToString();
			_trekLabel.text = "Trek: " + NameLookup.GetTrekName(tournamentEntry.TournamentDefinition.GetTrek()).ToString();

			for(int i = 0; i < _tournamentLeaderboardScores.Count; ++i)
			{
				// For example, 37 entries with 100 rows shows rows 0 to 36 as ranks 1 to 37 and
				// hides rows 37 to 99.
				if(i < tournamentEntry.GetNumLeaderboardEntries())
				{
					Utils.SetActive(_tournamentLeaderboardScores[i].gameObject, true);

					// Entries are looked up by 1-based rank, hence i+1.
					TournamentEntry.LeaderboardEntry entry = tournamentEntry.GetLeaderboardEntry(i+1);
					// A null entry leaves the row active with whatever it showed before.
					if(entry != null)
					{
						// A PowerupId of -1 means the entry used no power-up.
						PowerUpID? powerUpId = (entry.PowerupId == -1) ? null : (PowerUpID?)entry.PowerupId;

						_tournamentLeaderboardScores[i].SetupEntry(entry.Name, (i+1).ToString(), entry.Score.ToString(), powerUpId);
					}
				}
				else
				{
					Utils.SetActive(_tournamentLeaderboardScores[i].gameObject, false);
				}
			}

			// Relies on _rightGrid having been found in RepositionNow.
			_rightGrid.Reposition();
			_rightDragPanel.ResetPosition();
		}
	}

	private void CreateLeaderboardEntries()
	{
		// Only the first call builds rows; later entries reuse the pool.
		if(_tournamentLeaderboardScores.Count == 0)
		{
			if(_rightGrid != null)
			{
				for(int i = 0; i < _numTournamentEntries; ++i)
				{
					TournamentLeaderboardEntry entry = Instantiate(_tournamentEntryPrefab) as TournamentLeaderboardEntry;
					string name = string.Empty;
					// Pads the rank to three digits so name order matches rank order up to 999,
					// e.g. i = 6 gives "007" followed by the clone's name.
					if((i+1) < 10)
					{
						name = "00";
					}
					else if((i+1) < 100)
					{
						name = "0";
					}
					name += (i+1) + entry.name;
					entry.name = name;

					Utils.SetChild(_rightGrid.gameObject, entry.gameObject);
					
					UIDragPanelContents uiDragPanelContents = entry.GetComponent<UIDragPanelContents>();
					
					if(uiDragPanelContents != null)
					{
						// Dragging a row scrolls the right panel rather than the row itself.
						uiDragPanelContents.draggablePanel = _rightDragPanel;
					}
					
					UIPanel panel = entry.GetComponent<UIPanel>();
					
					if(panel != null)
					{
						// Removes any panel on the row so its widgets fall under the enclosing
						// right panel.
						Destroy(panel);
					}

					_tournamentLeaderboardScores.Add(entry);
				}

				_rightGrid.Reposition();
				_rightDragPanel.ResetPosition();
			}
			else
			{
				Debug.LogError("Right Grid is null!!!");
			}
		}
	}

	private void HighlightCurrentAdventure()
	{
		// Clicks the button for the active tournament's adventure if there is one, otherwise the
		// button matching the selection (USBeginners when none); stops at the first click, and
		// buttons with empty message data are skipped in the fallback.
		foreach(Button button in _buttons)
		{
			TournamentSystem tournamentSystem = NetworkAccount.Instance.TournamentSystem;
			AdventureID adventureId = Enum<AdventureID>.Parse(button._messageData);
			uint activeTournamentId = tournamentSystem.ActiveTournamentId;
			if(activeTournamentId != TournamentSystem.InvalidTournamentId)
			{
				TournamentEntry currentTournament = tournamentSystem.GetActiveTournament();
				if(currentTournament.TournamentDefinition.GetAdventure() == adventureId)
				{
					button.OnClick();
					return;
				}
			}
			else if(button._messageData.Length > 0 && _selectedAdventure.GetValueOrDefault(AdventureID.USBeginners) == adventureId)
			{
				button.OnClick();
				return;
			}
		}
	}

	//----- Refresh Data -----

	private void _HandleRefreshLeaderboard(Status status)
	{
		Debug.Log("_HandleRefreshAvailableLeaderboard status = " + status);
		NetworkIndicator.Instance.Hide();
		// On failure input stays blocked, and the popup's retry reloads this menu while cancel
		// returns to the main menu.
		if(status == Status.SUCCESS)
		{
            _BlockInput(false);
			SetupInfoBox();
			// Re-run after every load so lock highlights reflect purchases made meanwhile.
			SetupScrollButtons();

            if(!_hasSlidIn)
            {
                _hasSlidIn = true;
                BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
            }
		}
		else
		{
			ConfirmationPopup confirmationPopup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmationPopup.SetupPopup("We're sorry.  There was a problem retrieving the selected leaderboard.", TournamentSystem.ConfirmRetryString, _ConfirmationRetryCallback, TournamentSystem.ConfirmCancelString, _ConfirmationExitCallback);
		}
	}

	//----- BUY ADVENTURE -----
	public void BuyAdventure(AdventureID adventureID)
	{
		// The spinner is hidden by both the success and the failure callback.
		ActivitySpinner.Instance.ShowActivitySpinnerIAP();

		GameStatus.Instance.StoreSystem.PurchaseProduct(StoreUtils.GetIapFromAdventureID(adventureID), BuyIapSuccess, BuyIapFailed);
	}

	/// <summary>
	/// After a purchase, refetches the selected adventure's leaderboard so the owned board replaces
	/// the upsell; input is blocked until that refresh completes.
	/// </summary>
	private void BuyIapSuccess(IapID iapID)
	{
		ConfirmationPopup confirmationPopup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
		confirmationPopup.SetupPopup("Successfully Purchased " + NameLookup.GetIapString(iapID), "Okay", PopupClosed);
		
		TournamentSystem tournamentSystem = NetworkAccount.Instance.TournamentSystem;
		
		NetworkIndicator.Instance.Show();
		
		if(_isLeaderboard)
		{
			_selectedTournamentId = tournamentSystem.GetAvailableIdByAdventureAndClass(_selectedAdventure.GetValueOrDefault(), tournamentSystem.PlayerClasses[_selectedAdventure.GetValueOrDefault()]);
			tournamentSystem.RefreshAvailableLeaderboard(_HandleRefreshLeaderboard, _selectedTournamentId, 100);
		}
		else
		{
			_selectedTournamentId = tournamentSystem.GetCompletedIdByAdventureAndClass(_selectedAdventure.GetValueOrDefault(), tournamentSystem.PlayerClassesPrev[_selectedAdventure.GetValueOrDefault()]);
			tournamentSystem.RefreshCompletedLeaderboard(_HandleRefreshLeaderboard, _selectedTournamentId, 100);
		}
        _BlockInput(true);

		LocalyticsSystem.TagEvent(LocalyticsUtils.GetEventFromIapID(iapID), LocalyticsUtils.GetAttributeFromIapID(iapID), NameLookup.GetIapNameForLocalytics(iapID));
		
		ActivitySpinner.Instance.HideActivitySpinnerIAP();
	}
	
	private void BuyIapFailed(string message)
	{
		ConfirmationPopup confirmationPopup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
		confirmationPopup.SetupPopup(message, "Okay", PopupClosed);
		
		ActivitySpinner.Instance.HideActivitySpinnerIAP();
	}
	
	/// <summary>
	/// Closing either purchase popup re-enables input.
	/// </summary>
	private void PopupClosed()
	{
		_BlockInput(false);
	}

	/// <summary>
	/// Marks each adventure button whose adventure isn't owned; the true argument includes inactive
	/// highlight objects.
	/// </summary>
	protected override void SetupScrollButtons()
	{
		foreach(Button button in _buttons)
		{
			AdventureID adventureID = Enum<AdventureID>.Parse(button._messageData);
			AdventureLockedHighlight[] highlights = button.GetComponentsInChildren<AdventureLockedHighlight>(true);

			foreach(AdventureLockedHighlight highLight in highlights)
			{
				highLight.HighlightEnabled(!StoreUtils.OwnsAdventure(adventureID));
			}
		}
	}

	
	private void _ConfirmationRetryCallback()
	{
        _BlockInput(false);
		SendMessageUpwards("ReloadCurrentMenu");
	}

	private void _ConfirmationExitCallback()
	{
		_BlockInput(false);
		SendMessageUpwards("SwitchToMainMenu");
	}

    /// <summary>
    /// Keeps _isInputBlocked in step with the interaction flag of every child button, rows
    /// included.
    /// </summary>
    private void _BlockInput(bool shouldBlock)
    {
        _isInputBlocked = shouldBlock;

        Button[] buttons = GetComponentsInChildren<Button>();
        for(int x = 0; x < buttons.Length; ++x)
        {
            buttons[x]._interactionEnabled = !shouldBlock;
        }
    }
}
