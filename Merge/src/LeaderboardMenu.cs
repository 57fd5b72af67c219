using UnityEngine;
using System.Collections;

public class LeaderboardMenu : ScrollableMenu
{
	public ClassicLeaderboard _leaderboard;
	
	[SerializeField]
	private UISprite _adventureUpsellSprite;
	[SerializeField]
	private UILabel _adventurePriceLabel;
	
	[SerializeField]
	private UpsellBonusGameFader _upsellBonusGameFader;
    [SerializeField]
    private UIAtlas[] _adventureUpsellAtlases;

	private AdventureID _selectedAdventure;
	/// <summary>
	/// Set when the menu highlights a button on entry, so the first click on that same adventure
	/// updates the display instead of starting a purchase.
	/// </summary>
	private bool _initialHighlight;
	
	#region Override Methods
	protected override void EnterImpl()
	{
		base.EnterImpl();
		
		// Every entry starts on USBeginners, so HighlightCurrentAdventure selects that button.
		_selectedAdventure = AdventureID.USBeginners;
		
		HighlightCurrentAdventure();
		
		LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_PlayerProgress_Leaderboards);
		 
		BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
	}
	
	protected override void ExitImpl()
    {
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
    }
	#endregion
	
	#region Actionables
	public void InfoBoxClicked()
	{
		// No buying will begin the moment the exit process is in motion.
        if (StoreUtils.OwnsAdventure(_selectedAdventure) || _exiting)
			return;
		
		BuyAdventure(_selectedAdventure);
	}
	
	#endregion
	
	#region Message Handlers
	// For deactivating buttons
	public IEnumerator AdventureClicked(Button sender)
	{
		// The parse happens before the one-frame wait, so sender._messageData is read while the
		// press is current.
		AdventureID adventureID = Enum<AdventureID>.Parse(sender._messageData);
		yield return null;
		
		// If this is a new adventure, we want to change it.
		// If this is the same adventure, but the user wants to buy it, then let them.
        if (_selectedAdventure != adventureID || _initialHighlight)
		{
			_initialHighlight = false;

			_selectedAdventure = adventureID;
		
			// Update the display based off of new information
			SetupInfoBox();
		}
		else if (!StoreUtils.OwnsAdventure(_selectedAdventure))
		{
			BuyAdventure(_selectedAdventure);
		}
		
		sender.ResetPressed();
		
		BroadcastMessage("Deactivate", sender);
	}
	
	private void SetupInfoBox()
	{      
		if (StoreUtils.OwnsAdventure(_selectedAdventure))
		{
			Utils.SetActive(_leaderboard.gameObject, true);

			Utils.SetActive(_adventureUpsellSprite.gameObject, false);
			Utils.SetActive(_adventurePriceLabel.gameObject, false);
			
			Utils.SetActive(_upsellBonusGameFader.gameObject, false);
			
			_leaderboard.SetupLeaderboard(_selectedAdventure);
		}
		else
		{
            Utils.SetActive(_leaderboard.gameObject, false);

			Utils.SetActive(_adventureUpsellSprite.gameObject, true);
			Utils.SetActive(_adventurePriceLabel.gameObject, true);
			
            int atlasIndex = 0;
		
			// Grab the correct atlas to use
            if (_selectedAdventure >= AdventureID.UltimateHunter)
            {
                atlasIndex = 1;
            }
            // If too few atlases are assigned, the sprite keeps its previous atlas and name, but
            // the price and bonus are still updated.
            if (atlasIndex < _adventureUpsellAtlases.Length)
			{
                _adventureUpsellSprite.atlas = _adventureUpsellAtlases[atlasIndex];
				// Use the selected adventure to grab the correct sprite name
                _adventureUpsellSprite.spriteName = NameLookup.GetAdventureUpsellSpriteName(_selectedAdventure);
			}
			else
			{
				Debug.LogWarning("Unknown atlas and adventure");
			}
			
			// Set the power up price to it's sticker price.
			_adventurePriceLabel.text = GameStatus.Instance.StoreSystem.GetIapFormattedPrice(StoreUtils.GetIapFromAdventureID(_selectedAdventure));
			
			// Show and set the bonus voucher from the adventure.
			Utils.SetActive(_upsellBonusGameFader.gameObject, true);
			_upsellBonusGameFader.SetupForPowerUp(_selectedAdventure);
		}
	}
	
	protected override void SetupScrollButtons()
	{
		// Go through each button, and make the dock button highlight enabled for adventures you don't own.
		
		foreach (Button button in _buttons)
		{
			AdventureID adventureID = Enum<AdventureID>.Parse(button._messageData);
			
			AdventureLockedHighlight[] adventureLockedHighlights = button.GetComponentsInChildren<AdventureLockedHighlight>(true);
			
			foreach (AdventureLockedHighlight highlight in adventureLockedHighlights)
			{
				highlight.HighlightEnabled(!StoreUtils.OwnsAdventure(adventureID));
			}
		}
	}
	#endregion
	
	#region Buy methods
	public void BuyAdventure(AdventureID adventureID)
	{
		// Show the purchasing indicator
		ActivitySpinner.Instance.ShowActivitySpinnerIAP();
		
        GameStatus.Instance.StoreSystem.PurchaseProduct(StoreUtils.GetIapFromAdventureID(adventureID), BuyIapSuccess, BuyIapFailed);
	}
    private void BuyIapSuccess(IapID iapID)
	{
		// Hide purchasing indicator
		ActivitySpinner.Instance.HideActivitySpinnerIAP();
		
        //Spawn Confirmation Popup
        ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
		popup.SetupPopup(("Successfully Purchased " + NameLookup.GetIapString(iapID)), "Okay", PopupClosed);
		
		// Ownership has changed, so the info box and lock highlights are rebuilt to show the
		// leaderboard.
		SetupInfoBox();
		SetupScrollButtons();
		
		LocalyticsSystem.TagEvent(LocalyticsUtils.GetEventFromIapID(iapID), LocalyticsUtils.GetAttributeFromIapID(iapID), NameLookup.GetIapNameForLocalytics(iapID));
	}
	
    private void BuyIapFailed(string message)
	{
		// Hide purchasing indicator
		ActivitySpinner.Instance.HideActivitySpinnerIAP();
		
		//Spawn Confirmation Popup
        ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
		popup.SetupPopup(message, "Okay", PopupClosed);
	}
	
	private void PopupClosed()
	{
		// Releases the back button when the popup is dismissed.
		BlockBack(false);
	}
	#endregion 
	
	#region Highlighting
	private void HighlightCurrentAdventure()
	{
		// Sometimes we need to highlight the adventure we previously returned from
		foreach (Button button in _buttons)
		{
			// Buttons with empty message data are skipped before parsing.
			if (button._messageData.Length > 0 && _selectedAdventure == Enum<AdventureID>.Parse(button._messageData))
			{
				_initialHighlight = true;
				// Simulates a click so the normal AdventureClicked path sets up the info box.
				button.OnClick();
				break;
			}
		}
	}
	
	#endregion
}
