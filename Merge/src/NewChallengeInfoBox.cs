/*
 * Drives the new-challenge panel. It switches between an info view and a select view, spotlights
 * the random challenge button during the first challenge, opens the Facebook invite dialog, and
 * starts a quick match. _EnterQuickMatch sends the request, shows the network indicator, and uses
 * SendMessageUpwards to ask ancestors to drop the onboarding textbox and, half a second later,
 * reload the current menu. The result arrives in _HandleQuickMatch, which hides the indicator and
 * picks a popup by status. Buy coins and menu switching are likewise passed up the hierarchy.
 */
using UnityEngine;
using System.Collections;

public class NewChallengeInfoBox : MonoBehaviour
{
	[SerializeField]
	private GameObject _background;

    [SerializeField]
	private GameObject _challengeSelect;

    TutorialTextboxScreen _tutorialTextboxScreen = null;
    GameObject _inputBlocker = null;

	public void Initialize()
	{
        // Only hides the select view. The background is left as set in the scene.
        _challengeSelect.SetActive(false);
	}

    public void ShowFirstChallengePlayUI()
    {
        _ShowDarkenOverlay();
    }

    private void _ShowDarkenOverlay()
    {
        // Searches the whole box, inactive children included. Every button except the one with
        // message name "ChallengeRandom" is darkened and exits. That one stays lit, enters, and
        // has its pulsing sprite switched on.
        Button[] availableButtons = GetComponentsInChildren<Button>(true);
        for (int index = 0; index < availableButtons.Length; index++)
        {
            if (availableButtons[index]._messageName != "ChallengeRandom")
            {
                availableButtons[index].BroadcastMessage("ShowDarkenOverlaySprite", true, SendMessageOptions.DontRequireReceiver);
                availableButtons[index].Exit();
            }
            else
            {
                availableButtons[index].BroadcastMessage("ShowDarkenOverlaySprite", false, SendMessageOptions.DontRequireReceiver);
                availableButtons[index].Enter();
                // Uses Unity's implicit bool test on the component, so a missing
                // PingPongSpriteColor skips the block.
                if(availableButtons[index].GetComponentInChildren<PingPongSpriteColor>())
                {
                    availableButtons[index].GetComponentInChildren<PingPongSpriteColor>().enabled = true;
                    availableButtons[index].GetComponentInChildren<PingPongSpriteColor>().GetComponent<UISprite>().enabled = true;
                }
            }    
        }
    }

    private void _HideDarkenOverlay()
    {
       // Only buttons under _challengeSelect are restored, and their pulse is turned off. Buttons
       // elsewhere in the box keep whatever state they had.
       Button[] availableButtons = _challengeSelect.GetComponentsInChildren<Button>(true);
       if (availableButtons != null)
       {
           for (int index = 0; index < availableButtons.Length; index++)
           {
               availableButtons[index].BroadcastMessage("ShowDarkenOverlaySprite", false, SendMessageOptions.DontRequireReceiver);
               availableButtons[index].Enter();
               if(availableButtons[index].GetComponentInChildren<PingPongSpriteColor>())
               {
                   availableButtons[index].GetComponentInChildren<PingPongSpriteColor>().enabled = false;
                   availableButtons[index].GetComponentInChildren<PingPongSpriteColor>().GetComponent<UISprite>().enabled = false;
               }
           }
       }
    }

    /// <summary>
    /// The two views are exclusive, and both clear the spotlight.
    /// </summary>
    public void ShowChallengeInfo()
    {
        _challengeSelect.SetActive(false);
		_background.SetActive(true);

        _HideDarkenOverlay();
    }

    public void ShowChallengeSelect()
    {
        _challengeSelect.SetActive(true);
        _background.SetActive(false);

        _HideDarkenOverlay();
    }

    /// <summary>
    /// The method name matches the "ChallengeRandom" message name that the spotlight keeps lit.
    /// </summary>
    public void ChallengeRandom(Button sender)
    {
        _EnterQuickMatch();
    }

	public void InviteClicked(Button sender)
	{
		// The callback only logs, and the returned status is ignored.
		GameStatus.Instance.FacebookSystem.ShowRequestInviteDialog(/* Title */ "Play Big Buck Hunter Pro Tournament Edition", /* Message */ "You've been invited to play Big Buck Hunter Pro Tournament Edition.", (FacebookSystem.FacebookStatus success) =>
		{
				Debug.Log("Completed");
								
		});
		
		// The button is reset as soon as the dialog is requested, not when it closes.
		sender.Reset();
	}

    /// <summary>
    /// Waits half a second, then passes the button's message data to an ancestor's SwitchMenu.
    /// </summary>
    public IEnumerator GoToMenu(Button sender)
    {
        yield return new WaitForSeconds(0.5f); 
        SendMessageUpwards("SwitchMenu", sender._messageData);
    }

    private void _HandleQuickMatch(NetMessages.Status status)
    {
		NetworkIndicator.Instance.Hide();

		// On success only an analytics event is sent, because the menu reload was already
		// scheduled in _EnterQuickMatch.
		if (status == NetMessages.Status.SUCCESS)
		{
            //Localytics - Quick match requested
            LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_QuickMatchRequested);
		}
		else
		{
			ConfirmationPopup popup = null;
			// The active match limit gets a one-button popup whose handler does nothing.
			if (status == NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT)
			{
				popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
				popup.SetupPopup("We're sorry.  You have reached the maximum number of concurrent matches.  Please try again after finishing some of your matches.",
								AmpSystem.ConfirmOkayString,
								_HandleConfirmationCancel);
			}
			else 
            {
                // Status value 57 is handled the same as AMP_COIN_ACCOUNT_MISSING.
                if (status == NetMessages.Status.AMP_COIN_ACCOUNT_MISSING || status == (NetMessages.Status)57)
                {
                    // Without enough coins, the player is offered a purchase only if the store
                    // supports purchasing. Otherwise a one-button notice is shown.
                    if (GameStatus.Instance.StoreSystem.IsPurchasingSupported())
                    {
                        popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
                        popup.SetupPopup("We're sorry.  You don't have enough coins to accept the match.  Buy Coins?",
                                         "Buy Coins",
                                         _ConfirmationBuyCoinsCallback,
                                         TournamentSystem.ConfirmCancelString,
                                         _CancelBuyCoinsCallback);
                    }
                    else
                    {
                        popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
                        popup.SetupPopup("We're sorry.  You don't have enough coins to initiate a match.  Please try again once you have enough coins.",
                                        AmpSystem.ConfirmOkayString,
                                         _HandleConfirmationCancel);
                    }
                }
                else
                {
                    // Any other failure offers a retry, which runs _EnterQuickMatch again and
                    // schedules another reload.
                    popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
                    popup.SetupPopup("We're sorry.  There was a problem signing up for a match.  Would you like to try again?",
                                    AmpSystem.ConfirmCancelString,
                                    _HandleConfirmationCancel,
                                    AmpSystem.ConfirmRetryString,
                                    _HandleConfirmationRetry);
                }
			}
		}
    }
	/// <summary>
	/// Records the buy choice, then asks an ancestor to show the coins menu.
	/// </summary>
	private void _ConfirmationBuyCoinsCallback()
	{
        //Localytics - User chose to buy coins
        LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_BuyClicked, "Challenge_Quick_Match");

		SendMessageUpwards("SwitchToCoinsMenu");
	}

	private void _HandleConfirmationRetry()
	{
		_EnterQuickMatch();
	}

	/// <summary>
	/// Dismiss handler for popups that need no follow-up.
	/// </summary>
	private void _HandleConfirmationCancel()
	{}

	private void _CancelBuyCoinsCallback()
	{
        //Localytics - User chose not to buy coins
        LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_CancelClicked, "Challenge_Quick_Match");
	}

	private void _EnterQuickMatch()
	{
		// The request is asynchronous. The reload below is scheduled whatever the outcome and does
		// not wait for _HandleQuickMatch.
		NetworkAccount.Instance.AmpSystem.QuickMatch(AmpSystem.Genre.Basic, AmpSystem.MaxProgress, _HandleQuickMatch);
		NetworkIndicator.Instance.Show();

        SendMessageUpwards("DestroyFirstChallengeOnboardingVisitTextbox");
        StartCoroutine(ReloadChallengeMenu());
	}

    /// <summary>
    /// Waits 0.5 seconds, then asks an ancestor to reload the current menu.
    /// </summary>
    public IEnumerator ReloadChallengeMenu()
    {
        yield return new WaitForSeconds(0.5f); 
        SendMessageUpwards("ReloadCurrentMenu");
    }
}
