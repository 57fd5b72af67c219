/*
 * Scrollable menu of adventures where owned ones open their local leaderboard and unowned ones
 * show a buy price and start a store purchase. A purchase shows the activity spinner and blocks
 * the back button. Both store callbacks open a one-button popup whose close unblocks back. On
 * success the scroll view is also rebuilt, so the bought adventure's button is no longer locked.
 */
using UnityEngine;
using System.Collections;

public class LocalLeaderboardAdventureSelect : ScrollableMenu
{
	protected override void EnterImpl()
	{
		base.EnterImpl();
	}
	
	/// <summary>
	/// Stores the chosen adventure globally before exiting, then waits 0.1 s before asking a parent
	/// to switch to the local leaderboards menu.
	/// </summary>
	public IEnumerator GoToLeaderboards(Button sender)
	{
		GameStatus.Instance._selectedAdventure = Enum<AdventureID>.Parse(sender._messageData);
		
		BlockBack(true);
		
		Exit(sender);
		
		yield return new WaitForSeconds(0.1f);
		
		SendMessageUpwards("SwitchMenu", "LocalLeaderboards");
	}
	
	public IEnumerator BuyAdventure(Button sender)
	{
        ActivitySpinner.Instance.ShowActivitySpinnerIAP();
		
        IapID iapAttemptingPurchase = Enum<IapID>.Parse(sender._messageData);
        GameStatus.Instance.StoreSystem.PurchaseProduct(iapAttemptingPurchase, BuyIapSuccess, BuyIapFailed);
		
		// Occupy the dude's back button.
		BlockBack(true);
		
		// Back stays blocked until the result popup closes, but the button itself is reset after
		// this short wait whatever the purchase outcome.
		yield return new WaitForSeconds(0.1f);
		
		sender.Reset();
	}
	
    private void BuyIapSuccess(IapID iapID)
	{
        //Spawn Confirmation Popup
        ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
		popup.SetupPopup(("Successfully Purchased " + NameLookup.GetIapString(iapID)), "Okay", PopupClosed);
		
		SetupScrollView();
		
		
		LocalyticsSystem.TagEvent(LocalyticsUtils.GetEventFromIapID(iapID), LocalyticsUtils.GetAttributeFromIapID(iapID), NameLookup.GetIapNameForLocalytics(iapID));
	
		
        ActivitySpinner.Instance.HideActivitySpinnerIAP();
	}
	
    private void BuyIapFailed(string message)
	{
        //Spawn Confirmation Popup
        ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
		popup.SetupPopup(message, "Okay", PopupClosed);
		
        ActivitySpinner.Instance.HideActivitySpinnerIAP();
    }
	
	private void PopupClosed()
	{
		BlockBack(false);
	}
	
	protected override void SetupScrollButtons()
	{
		foreach(Button button in _buttons)
		{
			// Ignore the back buttons, we don't want to change those
			if (button._messageName == "BackButton" || button._messageName == "RestoreItems")
				continue;
			
			// Every button not skipped above must carry message data that parses as an adventure
			// ID.
			AdventureID adventureID = Enum<AdventureID>.Parse(button._messageData);
			
			if (StoreUtils.OwnsAdventure(adventureID))
			{
				button.SendMessage("SetLocked", false);
			}
			else
			{
                IapID iapID = StoreUtils.GetIapFromAdventureID(adventureID);
				
				// The price text goes to the button's children before the button is locked.
				button.BroadcastMessage("SetPrice", "BUY " + GameStatus.Instance.StoreSystem.GetIapFormattedPrice(iapID));
				button.SendMessage("SetLocked", true);
			}
		}
	}
}
