/*
 * Runs the screen where the player picks one power-up before a hunt, unlocks locked ones with
 * coins, and pays an equip cost on the way out. StateBeginImpl resets the player's power-ups, sets
 * up tutorial or tournament variants and auto-highlights a default button. Clicks go through
 * PowerUpClicked, SecondOrInfoClick and SelectPowerUp, which update `_selectedPowerUp` (shown in
 * the info box) and `_equippedPowerUp` (what will be bought), then redraw the info box and
 * equipped marker. SelectPlay charges the discounted cost through SetPowerUps and moves to the
 * get-ready state. Every exit path sets `_exiting`, which later clicks check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GameMessages;
using UnityEngine;

public class PowerUpsSelectState : ScrollableTrekState
{  
    public Button _playButton;
    public GameObject _highlightArrowSprite;
    public GameObject _lockedParentInfoGameObject;
    public GameObject _unlockedParentInfoGameObject;
    public GameObject _equippedPowerUpSprite;
    
    public Button _infoButton;
    public Button _backButton;
    public UILabel _powerUpDescription;
    public UILabel _costLabel;
    public UILabel _equippedCostLabel;
    public UIAtlas[] _infoAtlases;
    /// <summary>
    /// Set only in the power-up tutorial to keep Play unusable until the Marksman power-up is
    /// equipped; SelectPlay checks it.
    /// </summary>
    private bool _isPlayLocked = false; 
    /// <summary>
    /// The power-up whose details fill the info box; it can differ from `_equippedPowerUp`, for
    /// example when a locked one is being looked at.
    /// </summary>
    private PowerUpID? _selectedPowerUp;
    /// <summary>
    /// The power-up that SetPowerUps will pay for and activate; null means the hunt starts with
    /// none and nothing is charged.
    /// </summary>
    private PowerUpID? _equippedPowerUp = null;
    private TutorialTextboxScreen _tutorialTextboxScreen;
    /// <summary>
    /// Only created for a first tournament play, and destroyed together with the tutorial textbox
    /// in StateUpdateImpl.
    /// </summary>
    private GameObject _inputBlocker;
    /// <summary>
    /// True from the moment a slide-out transition starts; back, info and play handlers check it so
    /// a second click during the 0.75 s wait does nothing.
    /// </summary>
    private bool _exiting = false;
    
    /// <summary>
    /// True while the automatic highlight made by StateBeginImpl is in effect, so that click only
    /// shows info and does not auto-equip; PowerUpClicked clears it.
    /// </summary>
    private bool _firstHighlight;
    
    [SerializeField] private UISprite _huntClubBonusSprite;
    [SerializeField] private UILabel _huntClubBonusLabel;
	
	protected override void StateBeginImpl()
	{
        // The base call rescans the buttons, runs this class's SetupScrollButtons (tutorial
        // darkening and lock highlights) and resets the scroll panel before the buttons are
        // highlighted below.
        base.StateBeginImpl();

        _playButton.Enter();
        _playButton._target.transform.localPosition = Vector3.zero;
		_infoButton.Enter();
        
		// Clears any power-ups left from a previous hunt, so backing out after this point leaves
		// none active.
		GameStatus.Instance.Player.ResetPowerUps();
		
		if (_highlightArrowSprite != null)
		{
			Utils.SetActive(_highlightArrowSprite, false);
		}
		
		// if at this point the game mode is tournament, that means we dont want to
		// go back to the tournament menu (which is where the back button goes) we want
		// to load the same tournament over again, so we wont even show the back button here.
		if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament )
		{
			Utils.SetActive(_backButton.gameObject, false);
		}
        else if (GameStatus.Instance.PowerUpTutorial &&
                GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek)
        {
            _isPlayLocked = true;
            Utils.SetActive(_playButton.gameObject, false);
            // In the tutorial the panel content is shifted 230 units on y, along with hiding Play
            // and Back, so only the Marksman path forward remains.
            _dragPanel.MoveRelative(new Vector3(0f, 230f, 0f));
            _tutorialTextboxScreen = Instantiate(Resources.Load("TutorialTextboxScreen", typeof(TutorialTextboxScreen))) as TutorialTextboxScreen;
            _tutorialTextboxScreen.SetTutorialText(TutorialTextID.Trek2Stand1PowerUps);
            _tutorialTextboxScreen.SetHideContinueButton(true);
            _tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.Yeah);
            
            if (_highlightArrowSprite != null)
		    {
			    Utils.SetActive(_highlightArrowSprite, true);
		    }
            
            Utils.SetActive(_backButton.gameObject, false);
        }
        else
        {
            _backButton.Enter();
        }

        // A separate check from the branch above, so a first tournament play gets its own tutorial
        // text plus an input blocker.
        if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament && GameStatus.Instance.FirstTournamentPlay)
        {
            _tutorialTextboxScreen = Instantiate(Resources.Load("TutorialTextboxScreen", typeof(TutorialTextboxScreen))) as TutorialTextboxScreen;
            _tutorialTextboxScreen.SetTutorialText(TutorialTextID.Tournament_PowerUps);
            _tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.Yeah);
            _inputBlocker = Instantiate(Resources.Load("InputBlocker", typeof(GameObject))) as GameObject;
        }
        
        // Both are cleared before highlighting, so HighlightPowerUpNormal always falls back to the
        // Pathfinder button on entry.
        _selectedPowerUp = null;
        _equippedPowerUp = null;        
        
        HighlightCurrentPowerUp();
        
        BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
        
        // With `_equippedPowerUp` just cleared this hides the equipped marker.
        SetupPowerUpEquipped();
        
        // Reset last so the handlers accept input again after an earlier exit from this state.
        _exiting = false;
	}
	
	public void BackButton(Button sender)
	{
        StartCoroutine("BackWait");
	}
    
    protected virtual IEnumerator BackWait()
    {
        // Guards against repeated back presses: only the first one starts the slide-out and the
        // delayed Back call.
        if (_exiting == false)
        {
            BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
            BroadcastMessage("Exit");
            _exiting = true;
            yield return new WaitForSeconds(0.75f);
            Back();
        }
    }
    
    protected void Back()
    {
        // In single trek the play cost is refunded here, because it was charged before reaching
        // this screen: TrekSelectMenu charged it less the loyalty discount.
        GameStatus.Instance.BackOutOfPlaying = true;
        
        if (GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek)
        {
            GameStatus.Instance.Player.HasPreviousSingleTrek = false;
            int cost = RemoteValues.Instance.GetValue(RemoteValues.Categories.SinglePlayerCostToPlay);
            // Refunds the same discounted price, e.g. cost 200 with a 0.1 discount gives back 200
            // - (int)20 = 180 coins.
            GameStatus.Instance.CoinManager.EarnCoins(cost - (int)(cost * LoyaltySystem.GetDiscountPercentage(LoyaltySystem.Instance.GetLvl())), true);
        }
        else 
        {
            // In other modes the adventure selection is cleared instead of refunding anything.
            GameStatus.Instance._selectedAdventure = null;
        }

        GameStatus.Instance._selectedTrek = null;
        GameStatus.Instance._selectedStand = null;
        GameStatus.Instance._selectedVersion = null;
        GameStatus.Instance._selectedBonus = null;
        Application.LoadLevel("MainMenu");
    }

    protected override void StateEndImpl()
	{

	}

	protected override void StateUpdateImpl()
	{
        // Unity's overloaded equality treats a destroyed object as null, so after DestroyImmediate
        // this branch does not run again.
        if (_tutorialTextboxScreen != null &&
            _tutorialTextboxScreen.IsDone())
        {
            DestroyImmediate(_tutorialTextboxScreen.gameObject);
            DestroyImmediate(_inputBlocker);
        }
	}
	
	public void SelectPowerUp(PowerUpID powerUpID)
	{
        // The tutorial only accepts the Marksman power-up; any other ID changes no state here, but
        // the info box and marker below are still refreshed.
        if (GameStatus.Instance.PowerUpTutorial &&
            GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek)
        {
            if (powerUpID == PowerUpID.Marksman)
            {
                _equippedPowerUp = powerUpID;
                
                if (_highlightArrowSprite != null)
		        {
			        Utils.SetActive(_highlightArrowSprite, false);
		        }

                // Exiting every scroll button, and the info button, keeps the player from changing
                // the choice once Marksman is equipped.
                for (int i = 0; i < _buttons.Length; i++)
                {
                    _buttons[i].Exit();
                }

                _infoButton.Exit();
                _isPlayLocked = false;
                _playButton.Enter();
                Utils.SetActive(_playButton.gameObject, true);
                
                string name = PowerUpAudioCallOut.GetPowerUpCallOutName((PowerUpID)_equippedPowerUp);
                if (name != string.Empty)
                {
                    AudioManager.Instance.PlaySound(name);
                }
                
                if (_tutorialTextboxScreen != null)
                {
                    DestroyImmediate(_tutorialTextboxScreen.gameObject);
                }
            }
        }                   
        else
        {
		    // Outside the tutorial this is a toggle: choosing the equipped power-up again unequips
		    // it, any other one replaces it and plays its call-out if one exists.
		    if (_equippedPowerUp != null && (PowerUpID)_equippedPowerUp == powerUpID)
		    {
		        _equippedPowerUp = null;
            
		    }
		    else
		    {        
		        _equippedPowerUp = powerUpID;

                string name = PowerUpAudioCallOut.GetPowerUpCallOutName((PowerUpID)_equippedPowerUp);
                if (name != string.Empty)
                {
                    AudioManager.Instance.PlaySound(name);
                }
            }
        }     
    
        // Both redraws run after every path, so the "Equip"/"Unequip" label and the marker always
        // follow the new `_equippedPowerUp`.
        SetupInfoBox();
        SetupPowerUpEquipped();
	}
    
    private void SetupPowerUpEquipped()
    {
        // The single equipped marker is moved under the button whose `_messageData` parses to the
        // equipped ID; if no button matches it stays where it was but is shown.
        if (_equippedPowerUp != null)
        {
            Utils.SetActive(_equippedPowerUpSprite, true);
            
            foreach( Button button in _buttons)
            {
                PowerUpID powerUpId = Enum<PowerUpID>.Parse(button._messageData);
                if (powerUpId == (PowerUpID)_equippedPowerUp)
                {
                    // Scale and local position are saved before reparenting and written back
                    // after, so the marker keeps the same offset under whichever button it lands
                    // on.
                    Vector3 scl = _equippedPowerUpSprite.transform.localScale;
                    Vector3 pos = _equippedPowerUpSprite.transform.localPosition;
                
                    Utils.SetChild(button.gameObject, _equippedPowerUpSprite);
                    
                    _equippedPowerUpSprite.transform.localScale = scl;
                    _equippedPowerUpSprite.transform.localPosition = pos;
                }
            }
        }
        else
        {
            Utils.SetActive(_equippedPowerUpSprite, false);
        }
    }
	
	public void InfoBoxClicked(Button sender)
    {        
        // Acts only when something is selected and no exit transition is running; the info box
        // acts like a second click on the selected power-up.
        if (_selectedPowerUp != null && _exiting == false)
        {
            SecondOrInfoClick((PowerUpID)_selectedPowerUp);
        }
        // The sender is reset whether or not the click did anything.
        sender.Reset();
    }
	
	public IEnumerator PowerUpClicked(Button sender)
	{
        PowerUpID powerUpID = Enum<PowerUpID>.Parse(sender._messageData);
        yield return null; //sometiems seems to want to use the sender in the else if. this is annoying. so wait for 1 frame before ever calling.
		
        if (_selectedPowerUp == null || ((PowerUpID)_selectedPowerUp) != powerUpID)
        {
            // Rule for a new selection: a user click (not the automatic highlight) on an unlocked
            // power-up that isn't already equipped also equips it; otherwise, e.g. for a locked
            // one, only the info box is shown.
            _selectedPowerUp = powerUpID;
            // check if this is the power up that was highlighted by default
            if (!_firstHighlight && PowerUpUtils.IsPowerUpUnlocked(powerUpID) && _selectedPowerUp != _equippedPowerUp)
            {
                SelectPowerUp(powerUpID);
            }
            else
            {
                SetupInfoBox();
            }
            _firstHighlight = false;
        }
        else
        {
            // Clicking the already selected power-up again buys it if locked, or toggles its equip
            // state if unlocked.
            SecondOrInfoClick((PowerUpID)_selectedPowerUp);
        }
        
        sender.ResetPressed();
        // Runs after every click path, with the clicked button as the argument.
        BroadcastMessage("Deactivate", sender);
	}
    
    private void SecondOrInfoClick(PowerUpID powerUpID)
    {
        // Locked power-ups go to the purchase flow; unlocked ones go to SelectPowerUp.
        if (PowerUpUtils.IsPowerUpUnlocked(powerUpID) == false) 
        {
            BuyPowerUp(powerUpID);
        }
        else
        {
            SelectPowerUp(powerUpID);
        }           
    }
    
    public void BuyPowerUp(PowerUpID powerUpID)
    {
        string message = string.Empty;
        // The unlock cost here is separate from PowerUpCost, the per-hunt equip cost charged in
        // SetPowerUps, and gets no loyalty discount.
        int cost = GameStatus.Instance.PowerUpManager.PowerUpUnlockCost(powerUpID);
        
        // Three outcomes: enough coins offers the unlock, too few with in-app purchasing offers to
        // buy coins, and too few without it shows a one-button notice.
        if (GameStatus.Instance.CoinManager.Balance >= cost)
        {
            ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
            message = "Unlock Power up: " + GameStatus.Instance.PowerUpManager.PowerUpName(powerUpID) + " for " + cost.ToString() + " coins?";
            popup.SetupPopup(message, "Unlock Power Up", PopupConfirmPurchase, "Cancel", PopupCancelPurchase);
        }
        else 
        {
            if (!GameStatus.Instance.StoreSystem.IsPurchasingSupported())
            {
                ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
                message = "Not Enough Coins To Unlock " + GameStatus.Instance.PowerUpManager.PowerUpName(powerUpID) + ".  And In App Purchases are not supported on this device.";
                popup.SetupPopup(message, "Okay", PopupConfirmGeneric);
            }
            else
            {
                ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
                message = "Not Enough Coins To Unlock " + GameStatus.Instance.PowerUpManager.PowerUpName(powerUpID) + ".  Buy Coins?";
                popup.SetupPopup(message, "Buy Coins", PopupConfirmBuyCoins, "Cancel", PopupCancelBuyCoins);
            }
        }
    }
    
    private  void PopupConfirmPurchase()
    {
        // The popup callback takes no argument, so the purchase acts on `_selectedPowerUp`, which
        // is what SecondOrInfoClick passed to BuyPowerUp.
        if (_selectedPowerUp != null) 
        {      
            // Coins are taken before the unlock, and the unlock cost is looked up again here
            // rather than kept from BuyPowerUp.
            GameStatus.Instance.CoinManager.UseCoins(GameStatus.Instance.PowerUpManager.PowerUpUnlockCost((PowerUpID)_selectedPowerUp), true);
            LocalyticsTracker.Instance.SpentCoins((PowerUpID)_selectedPowerUp, GameStatus.Instance.PowerUpManager.PowerUpUnlockCost((PowerUpID)_selectedPowerUp));
            GameStatus.Instance.PowerUpManager.UnlockPowerUp((PowerUpID)_selectedPowerUp);   
            // The power-up is now unlocked, so SelectPowerUp equips it and plays its call-out.
            SelectPowerUp((PowerUpID)_selectedPowerUp);
            SetupInfoBox();
            // Redraws the lock highlights so the purchased button no longer shows as locked.
            LockedButtonSetup();

            // Persists the new unlock and coin balance when a repository system exists; otherwise
            // nothing is saved here.
            if (NetworkAccount.Instance.RepositorySystem != null)
            {
                NetworkAccount.Instance.RepositorySystem.Store();
            }
        }
    }
    
    private  void PopupCancelPurchase()
    {   
    }
        
    private void PopupConfirmBuyCoins()
    {   
        LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_BuyClicked, "Power_Ups");
        StartCoroutine(BuyCoinsWithDelay());
    }

    /// <summary>
    /// Same slide-out and 0.75 s wait as MoveWithDelay, but it ends in the get-coins state instead
    /// of the get-ready state.
    /// </summary>
    private IEnumerator BuyCoinsWithDelay()
    {
        BroadcastMessage("Exit");
        BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
        _exiting = true;
        yield return new WaitForSeconds(0.75f);
        _stateManager.SetState(_stateManager._getCoinsState);        
    }
    
    private void PopupConfirmGeneric()
    {   
    }
    
    private void PopupCancelBuyCoins()
    {   
        LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_CancelClicked, "Power_Ups");
    }
    
    private void SetupInfoBox()
    {
        if (_selectedPowerUp != null)
        {
            Utils.SetActive(_infoButton.gameObject, true);
            
            // Info sprites are split across atlases four power-up IDs at a time, e.g. enum value 5
            // gives index 5/4 = 1; if the index is past the array end the info button keeps its
            // previous sprite.
            int infoAtlasIndex = (int)(_selectedPowerUp)/4;
            if (infoAtlasIndex < _infoAtlases.Length) 
            {
                string infoSpriteName = NameLookup.GetPowerUpInfoSpriteName((PowerUpID)_selectedPowerUp);
                _infoButton._activatedSprite = infoSpriteName;
                _infoButton._disabledSprite = infoSpriteName;
                _infoButton._normalSprite = infoSpriteName;
                
                _infoButton._target.atlas = _infoAtlases[infoAtlasIndex];
                _infoButton._target.spriteName = infoSpriteName;
            }
            
            // Locked power-ups show the locked panel and let it set itself up for the ID; unlocked
            // ones show the description, price and equip state.
            if (PowerUpUtils.IsPowerUpUnlocked((PowerUpID)_selectedPowerUp) == false)
            {
                Utils.SetActive(_lockedParentInfoGameObject, true);
                Utils.SetActive(_unlockedParentInfoGameObject, false);
                Utils.SetActive(_equippedCostLabel.gameObject, false);
                
                _lockedParentInfoGameObject.SendMessage("SetupForPowerUp", (PowerUpID)_selectedPowerUp);
            }
            else
            {
                Utils.SetActive(_unlockedParentInfoGameObject, true);
                Utils.SetActive(_lockedParentInfoGameObject, false);
                
                int cost = GameStatus.Instance.PowerUpManager.PowerUpCost((PowerUpID)_selectedPowerUp);
                
                // hunt club
                float discount = LoyaltySystem.GetDiscountPercentage(LoyaltySystem.Instance.GetLvl());
                
                if ( discount > 0 )
                {
                    // Example: cost 150 with a 0.2 discount gives 150 - (int)30 = 120, and the
                    // label reads "20% Discount" then "120 coins".
                    cost -= (int)(cost * discount);
                    _huntClubBonusLabel.text = ((int)(discount*100)).ToString() + "% Discount\n" + cost.ToString() + " coins";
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
                
                // When the selected power-up is already equipped, the button offers Unequip and
                // the extra label shows PowerUpCost without the discount.
                if (_equippedPowerUp == _selectedPowerUp)
                {
                    _costLabel.text = "Unequip";                  
                    Utils.SetActive(_equippedCostLabel.gameObject, true);
                    _equippedCostLabel.text = GameStatus.Instance.PowerUpManager.PowerUpCost((PowerUpID)_selectedPowerUp).ToString() + "\ncoins";
                }
                else
                {
                    _costLabel.text = "Equip: " + cost.ToString();
                    Utils.SetActive(_equippedCostLabel.gameObject, false);
                }
            }
        }
        else
        {
            // With nothing selected the whole info area, including the info button, is hidden.
            Utils.SetActive(_unlockedParentInfoGameObject, false);
            Utils.SetActive(_lockedParentInfoGameObject, false);
            Utils.SetActive(_infoButton.gameObject, false);   
            Utils.SetActive(_equippedCostLabel.gameObject, false);
        }
    }
	
	protected override void SetupScrollButtons()
	{
		for (int i = 0; i < _buttons.Length; i++)
		{
            PowerUpID powerUpID = Enum<PowerUpID>.Parse(_buttons[i]._messageData);
            // In the power-up tutorial every button except Marksman is exited and darkened; in all
            // other cases every button is entered and undarkened.
            if (GameStatus.Instance.PowerUpTutorial &&
                GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek && 
                powerUpID != PowerUpID.Marksman)
            {
                _buttons[i].Exit();
                _buttons[i].BroadcastMessage("ShowDarkenOverlay", true);
            }
            else
            {
			    _buttons[i].Enter();
			    _buttons[i].BroadcastMessage("ShowDarkenOverlay", false);
			}
		}
        LockedButtonSetup();
	}
    
    private void LockedButtonSetup()
    {
         foreach( Button button in _buttons)
         {
            PowerUpID powerUpID = Enum<PowerUpID>.Parse(button._messageData);
            
            // The true argument includes inactive children, so lock highlights are set even on
            // objects that are currently hidden.
            AdventureLockedHighlight[] al = button.GetComponentsInChildren<AdventureLockedHighlight>(true);
            foreach( AdventureLockedHighlight lh in al)
            {
                lh.HighlightEnabled(!PowerUpUtils.IsPowerUpUnlocked(powerUpID));
            }
        }
    }
    
    public void SelectPlay(Button sender)
    {
        if (_exiting == false)
        {
            // While Play is locked the button is just re-entered and nothing is charged.
            if (_isPlayLocked == false)
        	{
                if (_equippedPowerUp != null)
                {
                    // Uses the same discount calculation as SetupInfoBox and SetPowerUps, so the
                    // checked price matches the shown and charged price.
                    int cost = GameStatus.Instance.PowerUpManager.PowerUpCost((PowerUpID)_equippedPowerUp);
                    
                    // hunt club
                    float discount = LoyaltySystem.GetDiscountPercentage(LoyaltySystem.Instance.GetLvl());
                    
                    if ( discount > 0 )
                    {
                        int discountAmount = (int)(cost * discount);
                        cost -= discountAmount;
                    }
                
                    if (GameStatus.Instance.CoinManager.Balance >= cost)
                    {
                        SetPowerUps();
                        MoveToNextState();
                    }
                    else 
                    {
                        // In the tutorial the hunt starts even when coins are short; SetPowerUps
                        // then skips the charge.
                        if (GameStatus.Instance.PowerUpTutorial &&
                            GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek)
                        {
                            SetPowerUps();        
                            MoveToNextState();
                        }
                        else
                        {
                            if (!GameStatus.Instance.StoreSystem.IsPurchasingSupported())
                            {
                                ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
                                string message = "Not Enough Coins To Equip " + GameStatus.Instance.PowerUpManager.PowerUpName((PowerUpID)_equippedPowerUp) + ".  In App Purchases are not supported on this device.  Please enable and purchase more coins.";
                                popup.SetupPopup(message, "Okay", PopupConfirmGeneric);
                            }
                            else
                            {
                                ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
                                string message = "Not Enough Coins To Equip " + GameStatus.Instance.PowerUpManager.PowerUpName((PowerUpID)_equippedPowerUp) + ".  Buy Coins?";
                                popup.SetupPopup(message, "Buy Coins", PopupConfirmBuyCoins, "Cancel", PopupCancelBuyCoins);
                            }
                            // The play button is re-entered so it can be pressed again after the
                            // popup.
                            sender.Enter();
                        }
                    }
                }
                else
                {
                    // With nothing equipped the hunt starts without a charge.
                    SetPowerUps();
                    MoveToNextState();
                }
        	}
            else
            {
                sender.Enter();
            }
        }
    }
    
    public void MoveToNextState()
    {
        StartCoroutine(MoveWithDelay());
    }
    
    private IEnumerator MoveWithDelay()
    {
        BroadcastMessage("Exit");
        BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
        _exiting = true;
        // The state switch waits 0.75 s so the slide-out started above can finish.
        yield return new WaitForSeconds(0.75f);
        _stateManager.SetState(_stateManager._getReadyState);        
    }
    
    private void SetPowerUps()
    {
        if (_equippedPowerUp != null)
        {            
            // Requires NumberPowerUpsAllowed to return at least 1, because slot 0 is always
            // written; any further slots stay null.
            int numAllowed = GameStatus.Instance.Player.NumberPowerUpsAllowed();
           
            PowerUpID?[] powerUps = new PowerUpID?[numAllowed];
            
            powerUps[0] = (PowerUpID)_equippedPowerUp;

            int cost = GameStatus.Instance.PowerUpManager.PowerUpCost((PowerUpID)_equippedPowerUp);
            
            // hunt club
            float discount = LoyaltySystem.GetDiscountPercentage(LoyaltySystem.Instance.GetLvl());
            
            if ( discount > 0 )
            {
                int discountAmount = (int)(cost * discount);
                cost -= discountAmount;
            }
            
            // In the tutorial the cost is charged only if the balance covers it, so a short
            // balance gives the power-up for free; elsewhere SelectPlay has already checked the
            // balance.
            if (GameStatus.Instance.PowerUpTutorial &&
                GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek)
            {
                if (GameStatus.Instance.CoinManager.Balance >= cost)
                {
                    GameStatus.Instance.CoinManager.UseCoins(cost, true);
                }
            }
            else
            {
                GameStatus.Instance.CoinManager.UseCoins(cost, true);
            }
            
            // Activates the power-up for the hunt only after the coins are taken.
            GameStatus.Instance.Player.SetActivePowerUps(powerUps); 
            
            LocalyticsSystem.TagEvent(LocalyticsUtils.GetPowerUpEventFromPowerUp((PowerUpID)_equippedPowerUp));
        }
        else
        {
            GameStatus.Instance.Player.ResetPowerUps();
        }
        
        // Reported on both paths, so a null value records a hunt started with no power-up.
        GameStatus.Instance.TrekSummaryTracker.ReportTrekUsedPowerUps(_equippedPowerUp);
        
        // Tournament and async challenge modes also store the choice: per tournament and adventure
        // in tournament save data, or in this player's match description and the replay.
        if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
        {
            NetworkAccount.Instance.TournamentSystem.TournamentSaveData.SetPowerUpId(NetworkAccount.Instance.TournamentSystem.ActiveTournamentId, GameStatus.Instance._selectedAdventure.Value, _equippedPowerUp);
        }
        else if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge)
        {
            AmpUserDescription myDescription = AmpUtils.GetMyDescription(NetworkAccount.Instance.AmpSystem.CurrentMatch);
            
            myDescription.PowerupId = _equippedPowerUp;

            AmpUtils.SetMyDescription(NetworkAccount.Instance.AmpSystem.CurrentMatch, myDescription);
            
            GameStatus.Instance.Replay.PowerupId = _equippedPowerUp;
        }
    }
    
    private void HighlightCurrentPowerUp()
    {
        // Set before the automatic click so PowerUpClicked treats it as a highlight, not as a user
        // choice to equip.
        _firstHighlight = true;
        if (GameStatus.Instance.PowerUpTutorial &&
            GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek)
        {
             // The tutorial always highlights Marksman; otherwise the previous selection or
             // Pathfinder is used.
             HighlightPowerUpFirstTime();
        }
        else
        {
            HighlightPowerUpNormal();
        }
    }
    
    private void HighlightPowerUpFirstTime()
    {   
        foreach( Button button in _buttons)
        {
			// Buttons with empty `_messageData` are skipped because they have no power-up ID to
			// parse.
			if(button._messageData.Length > 0 )
			{
            	 PowerUpID buttonPowerUpId = Enum<PowerUpID>.Parse(button._messageData);
            
	             if (buttonPowerUpId == PowerUpID.Marksman)
	             {
	                button.OnClick();
	                break;
	            }            
			}
        }
    }
    
    private void HighlightPowerUpNormal()
    {
        foreach( Button button in _buttons)
        {
			if(button._messageData.Length > 0 )
			{
            	PowerUpID buttonPowerUpId = Enum<PowerUpID>.Parse(button._messageData);
            
            	// The first button with a matching ID is clicked, then the loop stops.
            	if ((_selectedPowerUp ?? PowerUpID.Pathfinder) == buttonPowerUpId)
            	{
                	button.OnClick();
                	break;
            	}
			}
        }
    }    
}
