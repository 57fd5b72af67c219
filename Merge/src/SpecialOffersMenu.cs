/*
 * Runs the special-offers store page. Entering clears the selection and auto-presses the default
 * offer. A first press on an offer selects it and fills the info box. A second press on the same
 * offer, or a press on the info box, starts a purchase unless the offer is already owned. Back
 * navigation stays blocked from the purchase attempt until the result popup is closed, and a
 * successful purchase refreshes both the info box and the scroll buttons.
 */
using System;
using System.Collections;
using UnityEngine;

public class SpecialOffersMenu : ScrollableMenu
{
    public UILabel _iapCoinDoublerDescription;
    public UILabel _iapBigBuckDescription;
    public UILabel _iapPrice;
    public UISprite _iapSprite;
    /// <summary>
    /// Null means no offer is chosen; IapClicked compares it with the pressed button's ID to tell a
    /// first press from a second.
    /// </summary>
    private IapID? _selectedIap = null;

    protected override void EnterImpl()
    {
        base.EnterImpl();
        // Cleared before HighlightCurrentOffer, so that method falls back to CoinDoubler as the
        // offer to auto-press.
        _selectedIap = null;

        HighlightCurrentOffer();
        BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);

        LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Store_SpecialOffers);
    }

    protected override void ExitImpl()
    {
        BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
    }

    public void InfoBoxClicked()
    {
        //2nd click of button after selection
        if (_selectedIap != null && !_exiting)
            SecondOrInfoClick(_selectedIap.Value);
    }

    public IEnumerator IapClicked(Button sender)
    {
        IapID tempIapID = Enum<IapID>.Parse(sender._messageData);

        yield return null;

        //First click on an offer
        if (_selectedIap == null || _selectedIap.Value != tempIapID)
        {
            _selectedIap = tempIapID;
            SetupInfoBox();
        }
        else //2nd click of button after selection
        {
            SecondOrInfoClick(_selectedIap.Value);
        }

        sender.ResetPressed();
        BroadcastMessage("Deactivate", sender);
    }

    private void SecondOrInfoClick(IapID iapID)
    {
        // Back is blocked first. If the offer is already owned it is unblocked at once; otherwise
        // it stays blocked until PopupClosed runs from the success or failure popup.
        BlockBack(true);

        if (!StoreUtils.OwnsNonConsumable(iapID))
        {
            BuyIap(iapID);
        }
        else
            BlockBack(false);
    }

    public void BuyIap(IapID iapID)
    {
        // The spinner is hidden again in BuyIapSuccess or BuyIapFailed, whichever the store system
        // calls.
        ActivitySpinner.Instance.ShowActivitySpinnerIAP();
        GameStatus.Instance.StoreSystem.PurchaseProduct(iapID, BuyIapSuccess, BuyIapFailed);
    }

    private void BuyIapSuccess(IapID iapID)
    {
        ConfirmationPopup popup = UnityEngine.Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
        popup.SetupPopup("Successfully Purchased " + NameLookup.GetIapString(iapID), "Okay", PopupClosed);
        // Re-run so the price label reads "Owned" and the highlights turn off for a now-owned
        // non-consumable.
        SetupInfoBox();
        SetupScrollView();
        LocalyticsSystem.TagEvent(LocalyticsUtils.GetEventFromIapID(iapID), LocalyticsUtils.GetAttributeFromIapID(iapID), NameLookup.GetIapNameForLocalytics(iapID));
        ActivitySpinner.Instance.HideActivitySpinnerIAP();
    }

    private void BuyIapFailed(string message)
    {
        ConfirmationPopup popup = UnityEngine.Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
        popup.SetupPopup(message, "Okay", PopupClosed);
        ActivitySpinner.Instance.HideActivitySpinnerIAP();
    }

    private void PopupClosed()
    {
        BlockBack(false);
    }


    private void SetupInfoBox()
    {
        // With a selection the price label is shown, and CoinDoubler and BigBuckBundlePack each
        // show their own description; any other ID leaves both description labels as they were.
        if (_selectedIap != null)
        {
            Utils.SetActive(_iapPrice.gameObject, true);

            if (_selectedIap.Value == IapID.CoinDoubler)
            {
                Utils.SetActive(_iapCoinDoublerDescription.gameObject, true);
                Utils.SetActive(_iapBigBuckDescription.gameObject, false);
            }
            else if (_selectedIap.Value == IapID.BigBuckBundlePack)
            {
                _iapBigBuckDescription.text = "All Treks & " + CoinUtils.BigBuckBundleCoins() + " Coins!";
                Utils.SetActive(_iapCoinDoublerDescription.gameObject, false);
                Utils.SetActive(_iapBigBuckDescription.gameObject, true);
            }

            _iapSprite.spriteName = NameLookup.SpecialOfferSprite(_selectedIap.Value);
            _iapPrice.text = GameStatus.Instance.StoreSystem.GetIapFormattedPrice(_selectedIap.Value);
            // Ownership overrides the formatted store price.
            if (StoreUtils.OwnsNonConsumable(_selectedIap.Value))
                _iapPrice.text = "Owned";
        }
        else
        {
            
            Utils.SetActive(_iapCoinDoublerDescription.gameObject, false);
            Utils.SetActive(_iapBigBuckDescription.gameObject, false);
            Utils.SetActive(_iapPrice.gameObject, false);
        }
    }

    protected override void SetupScrollButtons()
    {
        // Togglable consumables are shown only when StoreUtils allows it, and highlights follow
        // ownership. The BigBuckBundlePack check comes last, so that button is hidden even if an
        // earlier step activated it.
        foreach(Button button in _buttons)
        {
            IapID id = Enum<IapID>.Parse(button._messageData);
            IapInfoMap.IapType type = StoreUtils.GetIapType(id);

            if (type == IapInfoMap.IapType.TogglableConsumable)
            {
                if (!StoreUtils.ShowTogglableConsumable(id))
                    Utils.SetActive(button.gameObject, false);
                else
                    Utils.SetActive(button.gameObject, true);
            }

            // Passing true includes inactive children, so highlights are set even on hidden parts
            // of the button.
            AdventureLockedHighlight[] highlights = button.GetComponentsInChildren<AdventureLockedHighlight>(true);
            foreach (AdventureLockedHighlight highlight in highlights)
                highlight.HighlightEnabled(!StoreUtils.OwnsNonConsumable(id)); //aka this is product available for purchase... this naming is confusing.

            if (id == IapID.BigBuckBundlePack)
            {
                Utils.SetActive(button.gameObject, false);
            }
        }
    }

    private void HighlightCurrentOffer()
    {
        foreach (Button button in _buttons)
        {
            // The length check short-circuits before parsing, so buttons with empty message data
            // are skipped, as are inactive ones; only the first match is pressed.
            if (button.gameObject.activeSelf &&
                button._messageData.Length > 0 &&
                (_selectedIap ?? IapID.CoinDoubler) == Enum<IapID>.Parse(button._messageData))
            {
                button.OnClick();
                break;
            }
        }
    }    

}
