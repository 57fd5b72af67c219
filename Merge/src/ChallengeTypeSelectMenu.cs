/*
 * Drives the screen where the player picks a challenge type: a random quick match or a friend
 * invite. On entry it resets every child button's highlight and fills both cost labels from remote
 * values. On the first challenge play it starts a two-step tutorial that UpdateImpl advances by
 * polling the textbox; otherwise it shows an ad. Choosing random sends a quick match request with
 * _HandleQuickMatch as the callback, which either leaves the menu or opens a popup whose buttons
 * retry, buy coins or go back. The back paths run Exit, wait half a second, then ask an ancestor
 * to switch menus.
 */
using System.Collections;
using UnityEngine;

public class ChallengeTypeSelectMenu : Menu
{
  [SerializeField]
  private GameObject    _backButton;
  [SerializeField]
  private UILabel   _randomAsyncCostLabel;
  [SerializeField]
  private UILabel   _friendAsyncCostLabel;
  /// <summary>
  /// Set only on the first challenge play. UpdateImpl treats it being non-null as the trigger for
  /// the tutorial step, and ExitImpl destroys it.
  /// </summary>
  private TutorialTextboxScreen           _tutorialTextboxScreen;  
  /// <summary>
  /// Blocks touches while the first tutorial text is showing. It is destroyed once that text is
  /// done, so the highlighted button can be pressed.
  /// </summary>
  private GameObject                      _inputBlocker;
  
  protected override void EnterImpl()
  {
    // Passing true includes inactive buttons, so buttons hidden by an earlier tutorial Exit are
    // reset too.
    Button[] buttons = gameObject.GetComponentsInChildren<Button>(true);
    if(buttons != null)
    {
      for(int index=0; index<buttons.Length; ++index)
      {
        // Clears any darkening and ping-pong highlight left from the tutorial step, so every
        // button starts plain.
        buttons[index].BroadcastMessage("ShowDarkenOverlaySprite", false, SendMessageOptions.DontRequireReceiver);
        if(buttons[index].GetComponentInChildren<PingPongSpriteColor>())
        {
          buttons[index].GetComponentInChildren<PingPongSpriteColor>().enabled = false;
          buttons[index].GetComponentInChildren<PingPongSpriteColor>().GetComponent<UISprite>().enabled = false;
        }
      }
    }
    
    // Check for first challenge play.
    if(GameStatus.Instance.FirstChallengePlay)
    {
      // Blocks back, hides the back button and blocks the coin button, so the tutorial can't be
      // left mid-way.
      BlockBack(true);
      Utils.SetActive(_backButton.gameObject, false);
      _blockCoinButton = true;
      
      _tutorialTextboxScreen = Instantiate(Resources.Load("TutorialTextboxScreen", typeof(TutorialTextboxScreen))) as TutorialTextboxScreen;
      _tutorialTextboxScreen.SetTutorialText(TutorialTextID.Challenge_TypeChoice);
      _tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.Yeah);
      
      _inputBlocker = Instantiate(Resources.Load("InputBlocker", typeof(GameObject))) as GameObject;
    }       
    
    //setup system pricing
    _randomAsyncCostLabel.text = RemoteValues.Instance.GetValue( RemoteValues.Categories.AsyncChallengeCostToPlay ).ToString();
    // LabelFit is optional; when present it is resized to fit the new cost text.
    LabelFit labelFit = _randomAsyncCostLabel.GetComponent<LabelFit>();
    if( labelFit != null )
    {
      labelFit.UpdateSize();
    }
    
    // Both labels show the same remote value, the async challenge cost to play.
    _friendAsyncCostLabel.text = RemoteValues.Instance.GetValue( RemoteValues.Categories.AsyncChallengeCostToPlay ).ToString();
    labelFit = _friendAsyncCostLabel.GetComponent<LabelFit>();
    if( labelFit != null )
    {
      labelFit.UpdateSize();
    }

    // Trigger advertisements.
    if (GameStatus.Instance.FirstChallengePlay == false)
    {
      // The ad runs only outside the first challenge play, while the tutorial is not on screen.
      GameStatus.Instance.NativeXSystem.ShowAd("ChallengeSelect");
    }
    
    BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
  }
  
  protected override void ExitImpl()
  {
    BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
    
    if(_tutorialTextboxScreen != null)
    {
      DestroyImmediate(_tutorialTextboxScreen.gameObject);
    }
      
    if(_inputBlocker != null)
    {
      // After UpdateImpl destroys the blocker, Unity's overloaded null comparison reports it as
      // null, so this call is skipped.
      DestroyImmediate(_inputBlocker);
    }
  }
  
  protected override void UpdateImpl()
  {
    // Check for first challenge play tutorial.
    if(null != _tutorialTextboxScreen && true == _tutorialTextboxScreen.IsDone() && TutorialTextID.Challenge_TypeChoice == _tutorialTextboxScreen.CurrentTutorialTextID)
    {
      // The condition holds only while the text is still Challenge_TypeChoice. Switching the text
      // here therefore makes this block run once.
      _tutorialTextboxScreen.ResetTimer();
      _tutorialTextboxScreen.SetTutorialText(TutorialTextID.Challenge_ChooseRandom);
      _tutorialTextboxScreen.SetHideContinueButton(true);
      
      DestroyImmediate(_inputBlocker);
      
      Button[] buttons = gameObject.GetComponentsInChildren<Button>(true);
      for(int index=0; index<buttons.Length; ++index)
      {
        // Only the button whose message name is ChallengeRandom stays active. Every other button
        // is darkened and exited, steering the first play into a random match.
        if("ChallengeRandom" != buttons[index]._messageName)
        {
          buttons[index].BroadcastMessage("ShowDarkenOverlaySprite", true, SendMessageOptions.DontRequireReceiver);
          buttons[index].Exit();
        }
        else
        {
          buttons[index].BroadcastMessage("ShowDarkenOverlaySprite", false, SendMessageOptions.DontRequireReceiver);
          buttons[index].Enter();
          if(buttons[index].GetComponentInChildren<PingPongSpriteColor>())
          {
            buttons[index].GetComponentInChildren<PingPongSpriteColor>().enabled = true;
            buttons[index].GetComponentInChildren<PingPongSpriteColor>().GetComponent<UISprite>().enabled = true;
          }
        }
      }
    }
  }

  public void ChallengeRandom(Button sender)
  {
    _EnterQuickMatch();
  }

  public void InviteClicked(Button sender)
  {
    // The result callback only logs. The button is reset right away rather than after the dialog
    // closes.
    GameStatus.Instance.FacebookSystem.ShowRequestInviteDialog( "Play Big Buck Hunter Pro Tournament Edition",
                                                                "You've been invited to play Big Buck Hunter Pro Tournament Edition.",
                                                                (FacebookSystem.FacebookStatus success) =>
    {
      Debug.Log("Completed");
    } );
    sender.Reset();
  }
  
  public IEnumerator ReturnToPreviousMenu()
  {
    // Blocking back first stops a second back press from starting another switch during the wait.
    BlockBack(true);
    Exit(null);
    
    // Wait 0.0833333f --> SwitchMenu --> 0.3333333f --> 0.5
    // else fades done at the same time - quality value is the same!
    yield return new WaitForSeconds(0.5f);
    
    SendMessageUpwards("SwitchToPreviousMenu");
  }

  public IEnumerator GoToMenu(Button sender)
  {
    BlockBack(true);
    Exit(null);
    yield return new WaitForSeconds(0.5f);
    
    // The target menu is whatever the sender button carries in _messageData.
    SendMessageUpwards("SwitchMenu", sender._messageData);

  }

  private void _HandleQuickMatch(NetMessages.Status status)
  {
    // Hides the indicator that _EnterQuickMatch showed, before any outcome is handled.
    NetworkIndicator.Instance.Hide();
    
    if (status == NetMessages.Status.SUCCESS)
    {
      LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_QuickMatchRequested);
      StartCoroutine(ReturnToPreviousMenu());
    }
    else
    {
      ConfirmationPopup popup = null; 
      
      switch (status)
      {
        // Each failure opens a popup. Its okay or cancel button leads back to the previous menu
        // through _HandleConfirmationCancel or _CancelBuyCoinsCallback.
        case NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT:
        {
          popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
          popup.SetupPopup("We're sorry.  You have reached the maximum number of concurrent matches.  Please try again after " +
                           "finishing some of your matches.", AmpSystem.ConfirmOkayString, _HandleConfirmationCancel);
        }
          break;
        
        case NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
        {
          // Without store purchasing, the popup offers only okay, so the player is never sent to a
          // coin store that can't sell.
          if(GameStatus.Instance.StoreSystem.IsPurchasingSupported() == true)
          {
            popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
            popup.SetupPopup("We're sorry.  You don't have enough coins to accept the match.  Buy Coins?",
            "Buy Coins", _ConfirmationBuyCoinsCallback, TournamentSystem.ConfirmCancelString, _CancelBuyCoinsCallback);
          }
          else
          {
            popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
            popup.SetupPopup("We're sorry.  You don't have enough coins to initiate a match.  Please try again once you have "+
                           "enough coins.", AmpSystem.ConfirmOkayString, _HandleConfirmationCancel);          
          }
        }
          break;
        
        default:
        {
          // Any other failure offers a retry that resends the same quick match request through
          // _EnterQuickMatch.
          popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
          popup.SetupPopup("We're sorry.  There was a problem signing up for a match.  Would you like to try again?",
                           AmpSystem.ConfirmCancelString, _HandleConfirmationCancel, 
                           AmpSystem.ConfirmRetryString, _HandleConfirmationRetry);
        }
          break;
      }
    }
  }

  private void _ConfirmationBuyCoinsCallback()
  {
    LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_BuyClicked, "Challenge_Quick_Match");
    // Unlike the back paths, this switches straight to the coins menu, without Exit or a delay.
    SendMessageUpwards("SwitchToCoinsMenu");
  }

  private void _HandleConfirmationRetry()
  {
    _EnterQuickMatch();
  }

  private void _HandleConfirmationCancel()
  {
    StartCoroutine(ReturnToPreviousMenu());
  }

  private void _CancelBuyCoinsCallback()
  {
    LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_CancelClicked, "Challenge_Quick_Match");    
    StartCoroutine(ReturnToPreviousMenu());
  }

  private void _EnterQuickMatch()
  {
    // The indicator is shown once the request is sent; _HandleQuickMatch hides it when the answer
    // arrives.
    NetworkAccount.Instance.AmpSystem.QuickMatch(AmpSystem.Genre.Basic, AmpSystem.MaxProgress, _HandleQuickMatch);
    NetworkIndicator.Instance.Show(string.Empty, string.Empty);
  }
}
