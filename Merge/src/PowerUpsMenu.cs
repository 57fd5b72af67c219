/*
 * Shows the power-ups in scroll buttons and explains and sells the one the player picks. The first
 * tap on a button selects its power-up and fills the info box. A second tap on that button, or a
 * tap on the info box, offers to unlock a locked power-up. The nullable _selectedPowerUp is the
 * shared state: the info box, the second-tap check and the purchase confirmation callback all read
 * it. Each popup path blocks back navigation while the popup is open, and every popup callback
 * unblocks it.
 */
using UnityEngine;
using System.Collections;

public class PowerUpsMenu : ScrollableMenu
{
	public GameObject _lockedParentInfoGameObject = null;
	public GameObject _unlockedParentInfoGameObject = null;
	public UILabel _powerUpDescription = null;
	public UILabel _useCostLabel = null;
	public Button _infoButton = null;
	/// <summary>
	/// Indexed by the power-up ID divided by four in SetupInfoBox, so each atlas holds the info
	/// sprites for four consecutive ID values.
	/// </summary>
	public UIAtlas[] _infoAtlases = null;
	
	[SerializeField] private UISprite _huntClubBonusSprite = null;
	[SerializeField] private UILabel _huntClubBonusLabel = null;
	
	/// <summary>
	/// Null means nothing is chosen. Callbacks read this value instead of being given the ID.
	/// </summary>
	private PowerUpID? _selectedPowerUp = null;
	
	protected override void EnterImpl()
	{
		GameStatus.Instance.PowerUpManager.UseResources();
		
		// With the selection cleared, GetValueOrDefault in HighlightCurrentPowerUp yields
		// default(PowerUpID), so it clicks the button whose message parses to the enum's zero
		// value.
		_selectedPowerUp = null;
		HighlightCurrentPowerUp();
		
		LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_PlayerProgress_Powerups);
		
		base.EnterImpl();
		BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
	}
	
	protected override void ExitImpl()
	{
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
	}
	
	protected override void UpdateImpl()
	{
	}
	
	/// <summary>
	/// Sends an info-box tap down the same path as a second tap on the selected button. With no
	/// selection it only resets the button.
	/// </summary>
	public void InfoBoxClicked(Button sender)
	{
		if(_selectedPowerUp != null)
		{
			SecondOrInfoClick((PowerUpID)_selectedPowerUp);
		}
		sender.Reset();
	}
	
	/// <summary>
	/// Runs as a coroutine. The button's message data must hold a PowerUpID name for the parse to
	/// succeed. A tap on a different power-up selects it, and a tap on the one already selected
	/// goes to SecondOrInfoClick.
	/// </summary>
	public IEnumerator PowerUpClicked(Button sender)
	{
		PowerUpID pid = Enum<PowerUpID>.Parse(sender._messageData);
		
		// Waits one frame before comparing against the current selection.
		yield return null;
		if(_selectedPowerUp == null || (PowerUpID)_selectedPowerUp != pid)
		{
			_selectedPowerUp = pid;
			SetupInfoBox();
		}
		else
		{
			SecondOrInfoClick((PowerUpID)_selectedPowerUp);
		}
		
		sender.ResetPressed();
		// Sends Deactivate, with the tapped button as its argument, to this object and its
		// children.
		BroadcastMessage("Deactivate", sender);
	}
	
	/// <summary>
	/// Only locked power-ups open a purchase popup; unlocked ones do nothing here. Back navigation
	/// stays blocked until a popup callback calls BlockBack(false).
	/// </summary>
	void SecondOrInfoClick(PowerUpID powerUpID)
	{
		if(!PowerUpUtils.IsPowerUpUnlocked(powerUpID) )
		{
			BlockBack(true);
			BuyPowerUp(powerUpID);
		}
		else
		{
		}
	}
	
	/// <summary>
	/// Picks one of three popups. If the balance covers the unlock cost (equal counts), it asks for
	/// confirmation. If coins are short and the store cannot make purchases, it shows a one-button
	/// notice. Otherwise it offers to buy coins.
	/// </summary>
	public void BuyPowerUp(PowerUpID powerUpID)
	{
		string confirmString = string.Empty;
		int cost = GameStatus.Instance.PowerUpManager.PowerUpUnlockCost(powerUpID);
		
		if( GameStatus.Instance.CoinManager.Balance >=cost)
		{
			ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmString = "Unlock Power up: " + GameStatus.Instance.PowerUpManager.PowerUpName(powerUpID) + " for " + cost.ToString() + " coins?" ;
			popup.SetupPopup(confirmString,"Unlock Power Up",PopupConfirmPurchase,"Cancel", PopupCancelPurchase);

		}
		else
		{
			if (!GameStatus.Instance.StoreSystem.IsPurchasingSupported())
			{
				ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup)))as ConfirmationPopup;
				confirmString = "Not Enough Coins To Unlock " + GameStatus.Instance.PowerUpManager.PowerUpName(powerUpID) + ".  And In App Purchases are not supported on this device.";
				popup.SetupPopup(confirmString,"Okay", PopupConfirmGeneric);
			}
			else
			{
				ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup)))as ConfirmationPopup;
				confirmString = "Not Enough Coins To Unlock " + GameStatus.Instance.PowerUpManager.PowerUpName(powerUpID) + ".  Buy Coins?";
				popup.SetupPopup(confirmString,"Buy Coins",PopupConfirmBuyCoins,"Cancel", PopupCancelBuyCoins);
			}
			
		}
		
		
	}
	
	/// <summary>
	/// Acts on _selectedPowerUp, not on the ID passed to BuyPowerUp, and reads the unlock cost
	/// again for the coin deduction and for the analytics event. After unlocking, it refreshes the
	/// info box and the lock highlights, then saves through the repository system if one exists.
	/// BlockBack(false) runs even with no selection.
	/// </summary>
	void PopupConfirmPurchase()
	{
		if(_selectedPowerUp != null)
		{
			GameStatus.Instance.CoinManager.UseCoins(GameStatus.Instance.PowerUpManager.PowerUpUnlockCost((PowerUpID)_selectedPowerUp), true);
			LocalyticsTracker.Instance.SpentCoins( (PowerUpID)_selectedPowerUp, GameStatus.Instance.PowerUpManager.PowerUpUnlockCost((PowerUpID)_selectedPowerUp));
			GameStatus.Instance.PowerUpManager.UnlockPowerUp((PowerUpID)_selectedPowerUp);
			SetupInfoBox();
			SetupScrollButtons();
			if (NetworkAccount.Instance.RepositorySystem != null)
			{
				NetworkAccount.Instance.RepositorySystem.Store();
			}
		}
		BlockBack(false);
	}
	
	void PopupCancelPurchase()
	{
		BlockBack(false);
	}
	
	void PopupConfirmBuyCoins()
	{
		LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_BuyClicked, "Power_Ups");
		BlockBack(false);
		// Asks a parent object to switch to the coin store menu.
		SendMessageUpwards("SwitchToCoinsMenu");
	}
	
	void PopupConfirmGeneric()
	{
		BlockBack(false);		
	}

	void PopupCancelBuyCoins()
	{
		LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_CancelClicked, "Power_Ups");
		BlockBack(false);
	}
	
	private void SetupInfoBox()
	{
		int atlasID;
		string spriteName;
		
		if(_selectedPowerUp != null)
		{
			// enable the button so we can display the info
			Utils.SetActive(_infoButton.gameObject, true);
			
			// Integer division puts four IDs in each atlas: ID value 5 gives atlas 1, and value 3
			// gives atlas 0. An ID beyond the atlas array leaves the button's previous sprite in
			// place.
			atlasID = (int)_selectedPowerUp / 4;
			if(atlasID < _infoAtlases.Length)
			{
				spriteName = NameLookup.GetPowerUpInfoSpriteName((PowerUpID)_selectedPowerUp);			
				
				_infoButton._activatedSprite = spriteName;
				_infoButton._disabledSprite = spriteName;
				_infoButton._normalSprite = spriteName;
				
				_infoButton._target.atlas = _infoAtlases[atlasID];
				_infoButton._target.spriteName = spriteName;
			}
			// A locked power-up shows the locked panel, which receives the ID through
			// SetupForPowerUp. An unlocked one shows its description, its use cost and any loyalty
			// discount.
			if(!PowerUpUtils.IsPowerUpUnlocked((PowerUpID)_selectedPowerUp))
			{
				Utils.SetActive(_lockedParentInfoGameObject, true);
				Utils.SetActive(_unlockedParentInfoGameObject, false);
				_lockedParentInfoGameObject.SendMessage("SetupForPowerUp", (PowerUpID)_selectedPowerUp);
			}
			else
			{
				Utils.SetActive(_unlockedParentInfoGameObject, true);
				Utils.SetActive(_lockedParentInfoGameObject, false);
				
				float discount = LoyaltySystem.GetDiscountPercentage(LoyaltySystem.Instance.GetLvl());
				if(discount > 0f)
				{
					int price = GameStatus.Instance.PowerUpManager.PowerUpCost((PowerUpID)_selectedPowerUp);
					// The discount is a fraction and the cast truncates. Price 150 with discount
					// 0.25 removes 37 coins, leaving 113, and the label reads 25% Discount and 113
					// coins.
					price -= (int)((float)price * discount);
					
					_huntClubBonusLabel.text = ((int)(discount * 100f)).ToString() + "% Discount\n" + price.ToString() + " coins";
					_huntClubBonusSprite.spriteName = NameLookup.GetBenefitBadge(LoyaltySystem.Instance.GetLvl());
					Utils.SetActive(_huntClubBonusLabel.gameObject, true);
					Utils.SetActive(_huntClubBonusSprite.gameObject, true);
				}
				else
				{
					Utils.SetActive(_huntClubBonusLabel.gameObject, false);
					Utils.SetActive(_huntClubBonusSprite.gameObject, false);
				}
				
				_powerUpDescription.text = PowerUpUtils.PowerUpDescriptionText((PowerUpID)_selectedPowerUp);
				// This label keeps the undiscounted use cost.
				_useCostLabel.text  = GameStatus.Instance.PowerUpManager.PowerUpCost((PowerUpID)_selectedPowerUp).ToString() + "\ncoins" ;
			}
		}
		else
		{
			// With nothing selected, both panels and the info button are hidden.
			Utils.SetActive(_unlockedParentInfoGameObject, false);
			Utils.SetActive(_lockedParentInfoGameObject, false);
			
			// disable the button so we can hide the info
			Utils.SetActive(_infoButton.gameObject, false);
		}
	}
	
	/// <summary>
	/// For every scroll button, turns its lock highlights on while that power-up is locked and off
	/// once it is unlocked, including highlights on inactive children.
	/// </summary>
	protected override void SetupScrollButtons()
	{
		foreach(Button b in _buttons)
		{
			PowerUpID pid = Enum<PowerUpID>.Parse(b._messageData);
			AdventureLockedHighlight[] locks = b.GetComponentsInChildren<AdventureLockedHighlight>(true);
			
			foreach(AdventureLockedHighlight al in locks)
			{
				al.HighlightEnabled(!PowerUpUtils.IsPowerUpUnlocked(pid));				
			}
		}
	}
	
	/// <summary>
	/// Clicks the first button whose non-empty message data parses to the selected ID, then stops.
	/// </summary>
	void HighlightCurrentPowerUp()
	{
		foreach(Button b in _buttons)
		{
			if(b._messageData.Length > 0 && _selectedPowerUp.GetValueOrDefault() == Enum<PowerUpID>.Parse(b._messageData) )
			{
				b.OnClick();
				
				return;
			}
		}
	}
}
