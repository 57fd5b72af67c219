/*
 * Runs the store menu. On entry it slides the children in, prefetches the free-coins ad, shows the
 * store-open ad and tags the screen for analytics. UpdateImpl keeps the optional free-coins button
 * active exactly while the ad system reports that it is initialized. Button handlers go to another
 * menu named by the button's message data, open the offer wall or restore purchases. When
 * purchasing is not supported, or when a restore finishes, a one-button popup opens;
 * BlockBack(true) is set on these paths and only PopupClosed clears it.
 */
using System.Collections;
using UnityEngine;

public class TradingPostMenu : Menu
{
    /// <summary>
    /// Optional: every use checks for null first.
    /// </summary>
    [SerializeField] private GameObject _freeCoinsButton;
    
    protected override void EnterImpl()
    {
        BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);

        GameStatus.Instance.NativeXSystem.FetchAd("FreeCoins_Store");
        
        if (_freeCoinsButton != null)
        {
            if (!GameStatus.Instance.NativeXSystem.IsInitialized())
            {
                Utils.SetActive(_freeCoinsButton, false);
            }
        }

        GameStatus.Instance.NativeXSystem.ShowAd(NativeXAdPlacement.STOREOPEN);

        LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Store);
    }
    
    protected override void ExitImpl()
    {
        BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
    }
    
    protected override void UpdateImpl()
    {
        // SetActive is only called when the button's active state differs from the ad system's
        // state.
        if ((_freeCoinsButton != null) && ((GameStatus.Instance.NativeXSystem.IsInitialized() != _freeCoinsButton.activeSelf)))
        {
            Utils.SetActive(_freeCoinsButton, GameStatus.Instance.NativeXSystem.IsInitialized());
        }
    }

    public void GoToIAPMenu(Button sender)
    {
        if (!GameStatus.Instance.StoreSystem.IsPurchasingSupported())
        {
            ConfirmationPopup confirmation = Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
            confirmation.SetupPopup("Could not connect to the store.  Please check your connection and try again.",  //text
                "Okay",              //confirm button text
                PopupClosed);        //confirm delegate

            // Blocked until the popup's Okay button calls PopupClosed.
            BlockBack(true);
            sender.Reset();
        }
        else
        {
            StartCoroutine(GoToMenu(sender));
        }
    }

    /// <summary>
    /// Exits this menu, waits 0.75 s, then asks a parent to switch to the menu named in the
    /// button's _messageData; Back stays blocked during the wait.
    /// </summary>
    public IEnumerator GoToMenu(Button sender)
    {
        BlockBack(true);
        Exit();
        yield return new WaitForSeconds(0.75f);
        SendMessageUpwards("SwitchMenu", sender._messageData);
    }

    public void OpenOfferWall(Button sender)	
    {
        LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_FreeCoinsPushed);
        
        GameStatus.Instance.NativeXSystem.ShowAd("FreeCoins_Store");

        sender.Reset();
    }

    public void RestoreItems(Button sender)
    {
        sender.Reset();
        // Back is blocked before the check, and every branch ends in a popup whose close unblocks
        // it.
        BlockBack(true);
        if (!GameStatus.Instance.StoreSystem.IsPurchasingSupported())
        {
            ConfirmationPopup confirmation = Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
            confirmation.SetupPopup("Could not connect to the store.  Please check your connection and try again.",  //text
                "Okay",              //confirm button text
                PopupClosed);        //confirm delegate
        }
        else
        {
            ActivitySpinner.Instance.ShowActivitySpinnerIAP();
            // Both callbacks hide the spinner and open a popup; on failure the store's message is
            // the popup text.
            GameStatus.Instance.StoreSystem.RestoreProducts(RestoreNonConsumablesSucceeded, RestoreNonConsumablesFailed);
        }

    }

    void PopupClosed()
    {
        BlockBack(false);
    }

    void RestoreNonConsumablesSucceeded()
    {
        ActivitySpinner.Instance.HideActivitySpinnerIAP();
        ConfirmationPopup confirmation = Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
        confirmation.SetupPopup("Successfully Restored All Items",  //text
            "Okay",              //confirm button text
            PopupClosed);        //confirm delegate
    }

    void RestoreNonConsumablesFailed(string message)
    {
        ActivitySpinner.Instance.HideActivitySpinnerIAP();
        ConfirmationPopup confirmation = Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
        confirmation.SetupPopup(message,  //text
            "Okay",              //confirm button text
            PopupClosed);        //confirm delegate
    }
}
