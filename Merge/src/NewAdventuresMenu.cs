using UnityEngine;
using System.Collections;


/// <summary>
/// Store screen whose scroll buttons carry either an IapID or an AdventureID name in _messageData;
/// at most one of _selectedIap and _selectedAdventure is set at a time.
/// </summary>
public class NewAdventuresMenu : ScrollableMenu
{
	[SerializeField]
	private UISprite _adventureMapSprite = null;
	[SerializeField]
	private UISprite _adventureUpsellSprite = null;
	[SerializeField]
	private UILabel _adventureDescriptionLabel = null;
	[SerializeField]
	private UILabel _adventurePriceLabel = null;
	[SerializeField]
	private UILabel _adventureAllPriceLabel = null;
	[SerializeField]
	private UpsellBonusGameFader _upsellBonusGameFader = null;
	[SerializeField]
	private UIAtlas[] _adventureMapAtlases = null;
	[SerializeField]
	private UIAtlas[] _adventureUpsellAtlases = null;
	
	private AdventureID? _selectedAdventure = null;
	private IapID? _selectedIap = null;
	
	// methods to create menu
	protected override void EnterImpl()
	{
		base.EnterImpl();

		_selectedIap = null;
		
		// highlight current adventure
		HighlightCurrentAdventure();
		
		BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);

		// test localytics
		LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Store_NewAdventures);
	}

	protected override void ExitImpl()
	{
		// tween menu out
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
	}

	public void InfoBoxClicked()
	{
		// Ignored while the menu is exiting or when nothing purchasable is selected.
		if (_selectedIap != null && !_exiting)
		{
			SecondOrInfoClick((IapID)_selectedIap);
		}
	}
	
	/// <summary>
	/// The first click on a button selects it and fills the info box; a second click on the same
	/// IAP button starts the purchase.
	/// </summary>
	public IEnumerator AdventureClicked(Button sender)
	{
		// Parsing as IapID is tried first; text that is not an IapID name throws and is then
		// parsed as an AdventureID, which throws again if it is neither.
		try
		{
			// Its Iap
			IapID iapID = Enum<IapID>.Parse(sender._messageData);

			// Comparing a nullable with a value is false when null, so the explicit null test only
			// makes the intent visible.
			if(_selectedIap == null || _selectedIap != iapID)
			{
				_selectedIap = iapID;

				// Clear the highlighted adventure if highlighted
				_selectedAdventure = null;

				SetupInfoBox();
				
			}
			// Show adventure upsell or goto store to buy adventure
			else if (_selectedIap != null)
			{
				SecondOrInfoClick((IapID)_selectedIap);
			}
		}
		catch
		{
			AdventureID adventureID = Enum<AdventureID>.Parse(sender._messageData);
			if(_selectedAdventure == null || _selectedAdventure != adventureID)
			{
				_selectedAdventure = adventureID;

				// clear the highlighted IapID if needed
				_selectedIap = null;

				SetupInfoBox();
			}
		}

		// hack due to centered on object
		yield return null;
		sender.ResetPressed();
		BroadcastMessage("Deactivate", sender);
	}

	/// <summary>
	/// Back navigation stays blocked while a purchase is in flight and is released by PopupClosed
	/// after the result popup.
	/// </summary>
	private void SecondOrInfoClick(IapID iapID)
	{
		BlockBack(true);

		if (!StoreUtils.OwnsNonConsumable(iapID))
		{
			BuyAdventure(iapID);
		}
		else
		{
			// Nothing to buy when it is already owned, so the block set above is undone straight
			// away.
			BlockBack(false);
		}
	}
	
	public void BuyAdventure(AdventureID adventureID)
	{
		// activity spinner on
		ActivitySpinner.Instance.ShowActivitySpinnerIAP();
		
		// bring up purchasing product menu
		GameStatus.Instance.StoreSystem.PurchaseProduct(StoreUtils.GetIapFromAdventureID(adventureID), BuyIapSuccess, BuyIapFailed);
	}
	
	public void BuyAdventure(IapID iapID)
	{
		// activity spinner on
		ActivitySpinner.Instance.ShowActivitySpinnerIAP();
		
		// bring up purchasing product menu
		GameStatus.Instance.StoreSystem.PurchaseProduct(iapID, BuyIapSuccess, BuyIapFailed);
	}
	
	private void BuyIapSuccess(IapID iapID)
	{
		// The result popup's close callback is what releases the back block set in
		// SecondOrInfoClick.
		ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
		popup.SetupPopup("Successfully Purchased " + NameLookup.GetIapString(iapID), "Okay", PopupClosed);

		// setup new highlight adventure
		SetupInfoBox();
		// Lock overlays are refreshed because the owned state of the bought item has changed.
		SetupScrollButtons();

		// test localytics
		LocalyticsSystem.TagEvent(LocalyticsUtils.GetEventFromIapID(iapID), 
		                          LocalyticsUtils.GetAttributeFromIapID(iapID), 
		                          NameLookup.GetIapNameForLocalytics(iapID));

		ActivitySpinner.Instance.HideActivitySpinnerIAP();	
	}
	
	private void BuyIapFailed(string message)
	{
		ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
		popup.SetupPopup(message, "Okay", PopupClosed);
		
		ActivitySpinner.Instance.HideActivitySpinnerIAP();	
	}
	
	private void PopupClosed()
	{
		BlockBack(false);
	}

	/// <summary>
	/// With nothing selected, every info widget is hidden.
	/// </summary>
	private void SetupInfoBox()
	{
		// first test to see what to display
		if(_selectedIap != null)
		{
			SetupIapInfo();
		}
		else if(_selectedAdventure != null)
		{
			SetupAdventureInfo();
		}
		else
		{
			Utils.SetActive(_adventureMapSprite.gameObject, false);
			Utils.SetActive(_adventureDescriptionLabel.gameObject, false);
			Utils.SetActive(_adventurePriceLabel.gameObject, false);
			Utils.SetActive(_adventureUpsellSprite.gameObject, false);
			Utils.SetActive(_adventureAllPriceLabel.gameObject, false);
		}
	}

	/// <summary>
	/// Owned items show the map preview; unowned ones show the upsell art and price. Atlas choice
	/// depends on IapID enum order.
	/// </summary>
	private void SetupIapInfo()
	{
		// Check to see if we've already purchased the adventure now
		if(StoreUtils.OwnsNonConsumable((IapID)_selectedIap))
		{
			// Setup map info
			{
				Utils.SetActive(_adventureMapSprite.gameObject, true);
				Utils.SetActive(_adventureDescriptionLabel.gameObject, true);
				Utils.SetActive(_adventurePriceLabel.gameObject, false);
				Utils.SetActive(_adventureUpsellSprite.gameObject, false);
				Utils.SetActive(_adventureAllPriceLabel.gameObject, false);

				// first find atlas from iapid
				int atlasIndex = 0;
				// The ranges below rely on enum order: SnowToSand <= x < OpenSeasonHard uses 1,
				// OpenSeasonHard <= x < AllAdventurePackOpenSeason1 uses 2, anything from the
				// all-pack on uses 3.
				if((IapID)_selectedIap == IapID.CanadaAdventure)
				{
					atlasIndex = 0;
				}
				else if((IapID)_selectedIap >= IapID.AllAdventurePackOpenSeason1)
				{
					atlasIndex = 3;
				}
				else if((IapID)_selectedIap >= IapID.OpenSeasonHard)
				{
					atlasIndex = 2;
				}
				else if((IapID)_selectedIap >= IapID.SnowToSand)
				{
					atlasIndex = 1;
				}

				// first update the atlas to use, make sure range
				if(atlasIndex < _adventureMapAtlases.Length)
				{
					_adventureMapSprite.atlas = _adventureMapAtlases[atlasIndex];
					_adventureMapSprite.spriteName = NameLookup.GetAdventureMapSpriteName((IapID)_selectedIap);
				}
				else
				{
					Debug.LogWarning("Unknown atlas and adventure");
				}
				
				_adventureDescriptionLabel.text = "owned";
			}

			// Disable the bonus game fader
			Utils.SetActive(_upsellBonusGameFader.gameObject, false);
		}
		else
		{
			// Setup upsell info
			{
				Utils.SetActive(_adventureMapSprite.gameObject, false);
				Utils.SetActive(_adventureDescriptionLabel.gameObject, false);
				Utils.SetActive(_adventureUpsellSprite.gameObject, true);

				// first find atlas from iapid
				int atlasIndex = 0;
				if((IapID)_selectedIap == IapID.CanadaAdventure)
				{
					atlasIndex = 0;
				}
				else if((IapID)_selectedIap >= IapID.AllAdventurePackOpenSeason1)
				{
					atlasIndex = 2;
				}
				else if((IapID)_selectedIap > IapID.SnowToSand)
				{
					atlasIndex = 1;
				}
				
				// first update the atlas to use, make sure range
				if(atlasIndex < _adventureUpsellAtlases.Length)
				{
					_adventureUpsellSprite.atlas = _adventureUpsellAtlases[atlasIndex];
					_adventureUpsellSprite.spriteName = NameLookup.GetAdventureUpsellSpriteName((IapID)_selectedIap);
				}
				else
				{
					Debug.LogWarning("Unknown atlas and adventure");
				}

				// set price
				_adventurePriceLabel.text = GameStatus.Instance.StoreSystem.GetIapFormattedPrice((IapID)_selectedIap);
				_adventureAllPriceLabel.text = GameStatus.Instance.StoreSystem.GetIapFormattedPrice((IapID)_selectedIap);
			}

			// Disable the powerup fader for the new adventures
			{
				// Packs that map to no single adventure (USBeginners fallback) hide the fader.
				AdventureID truthAdventure = StoreUtils.GetAdventureFromIap((IapID)_selectedIap);
				if(truthAdventure == AdventureID.USBeginners)
				{
					Utils.SetActive(_upsellBonusGameFader.gameObject, false);
				}
				else
				{
					Utils.SetActive(_upsellBonusGameFader.gameObject, true);
					_upsellBonusGameFader.SetupForPowerUp(truthAdventure);
				}
			}

			// Make sure we turn off the price lables that need to be off first
			if((IapID)_selectedIap == IapID.AllAdventurePackOpenSeason1)
			{
				Utils.SetActive(_adventureAllPriceLabel.gameObject, true);
				Utils.SetActive(_adventurePriceLabel.gameObject, false);
			}
			else
			{
				Utils.SetActive(_adventureAllPriceLabel.gameObject, false);
				Utils.SetActive(_adventurePriceLabel.gameObject, true);
			}
		}
	}

	/// <summary>
	/// Only the owned case is handled; an unowned adventure leaves the info box widgets as they
	/// were. Atlas index 0 is always used.
	/// </summary>
	private void SetupAdventureInfo()
	{
		// Check to see if we've already purchased the adventure now
		if(StoreUtils.OwnsAdventure((AdventureID)_selectedAdventure))
		{
			// Setup map info
			{
				Utils.SetActive(_adventureMapSprite.gameObject, true);
				Utils.SetActive(_adventureDescriptionLabel.gameObject, true);
				Utils.SetActive(_adventurePriceLabel.gameObject, false);
				Utils.SetActive(_adventureAllPriceLabel.gameObject, false);
				Utils.SetActive(_adventureUpsellSprite.gameObject, false);

				// first find atlas from iapid
				int atlasIndex = 0;
				
				// first update the atlas to use, make sure range
				if(atlasIndex < _adventureMapAtlases.Length)
				{
					_adventureMapSprite.atlas = _adventureMapAtlases[atlasIndex];
					_adventureMapSprite.spriteName = NameLookup.GetAdventureMapSpriteName((AdventureID)_selectedAdventure);
				}
				else
				{
					Debug.LogWarning("Unknown atlas and adventure");
				}
				
				_adventureDescriptionLabel.text = "owned";
			}
		}
	}

	/// <summary>
	/// Lock highlight is on for anything not yet owned, using the IapID or AdventureID form the
	/// button's data parses to.
	/// </summary>
	protected override void SetupScrollButtons()
	{
		// Setup centering and scaling for each button
		foreach (Button b in _buttons)
		{
			try
			{
				// test to see if its an adventure or an iap
				IapID iapID = Enum<IapID>.Parse(b._messageData);

				// setup lock/bg based on purchase status
				AdventureLockedHighlight[] lockedHighlights = b.GetComponentsInChildren<AdventureLockedHighlight>(true);
				foreach(AdventureLockedHighlight highlight in lockedHighlights)
				{
					highlight.HighlightEnabled(!StoreUtils.OwnsNonConsumable(iapID));
				}
			}
			catch
			{
				AdventureID adventureID = Enum<AdventureID>.Parse(b._messageData);

				// setup highlights for adventures
				AdventureLockedHighlight[] lockedHighlights = b.GetComponentsInChildren<AdventureLockedHighlight>(true);
				foreach(AdventureLockedHighlight highlight in lockedHighlights)
				{
					highlight.HighlightEnabled(!StoreUtils.OwnsAdventure(adventureID));
				}
			}
		}
	}
	
	// special methods
	private void HighlightCurrentAdventure()
	{
		// Walk through all the adventures, find if one marked current adventure
		foreach (Button b in _buttons)
		{
			// Buttons whose data is not an IapID throw and are skipped by the empty catch.
			try
			{
				IapID iapID = Enum<IapID>.Parse(b._messageData);

				// its an iap we're stepping through
				if(b._messageData.Length > 0 && 
				   _selectedIap.GetValueOrDefault(IapID.AllAdventurePackOpenSeason1) == iapID)
				{
					// Simulates a click so the same select path fills the info box; only the first
					// match is used.
					b.OnClick();
					break;
				}
			}
			catch
			{
				// its not an iap, ignore
			}
		}
	}
}
