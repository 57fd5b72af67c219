/*
 * A bonus game selection screen built on ScrollableMenu. The first click on a bonus button selects
 * it and fills the info box. A second click on the same button, the info box, or the BonusButton
 * handler then either buys the adventure, offers a coin unlock, or plays the game. Each bonus ID
 * belongs to adventure ID / 3; ownership comes from StoreUtils and unlock state from
 * BonusGameManager. The purchase paths block the back button until their popup closes.
 * SetupScrollButtons refreshes buy and lock highlights, and on the pass after entry it also
 * enables or darkens the buttons.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BonusOnlyMenu : ScrollableMenu
{
    public GameObject _backButtonGameObject;
    public GameObject _highlightArrowSprite;
    public GameObject _continueButton;
    public GameObject _lockedParentInfoGameObject;
    public GameObject _ownAdventureObject;
    public GameObject _dontOwnAdventureObject;

    public UILabel _costLabel;

    public UISprite _bonusGameSprite;

    public UILabel _adventurePriceLabel;

    public UISprite _upsellSprite;

    [SerializeField]
    private UpsellBonusGameFader _upsellBonusGameFader;

    public UIAtlas[] _atlases;

    public UIAtlas[] _upsellAtlases;

    /// <summary>
    /// Null means nothing is selected. It is cleared on every entry, set by the first click on a
    /// bonus, and acted on by a matching second click.
    /// </summary>
    private BonusID? _selectedBonusGame;

    /// <summary>
    /// The coin cost of one play. It is read from remote values on each EnterImpl and charged in
    /// PlayBonusGame outside first-time play.
    /// </summary>
    private int _playBonusGameCost;

    /// <summary>
    /// Set before base.EnterImpl so the following SetupScrollButtons pass also enters or darkens
    /// buttons. That pass clears it, so refreshes after purchases only update highlights.
    /// </summary>
    private bool _enterSetup;

    protected override void EnterImpl()
    {
        _enterSetup = true;

        // set up the bonus buttons
        base.EnterImpl();

        _playBonusGameCost = RemoteValues.Instance.GetValue(RemoteValues.Categories.BonusOnlyCostToPlay);

        if (!GameStatus.Instance.FirstTimePlay)
        {
            GameStatus.Instance.SelectGameMode(GameMode.BonusOnly);
        }
        BroadcastMessage("EnterSetup", SendMessageOptions.DontRequireReceiver);

        _selectedBonusGame = null;

        BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);

        if (GameStatus.Instance.FirstTimePlay)
        {
            // During first-time play, DuckHunt is selected only long enough to fill the info box,
            // then cleared again at the end of this block.
            _selectedBonusGame = BonusID.DuckHunt;
            SetupInfoBox();

            Utils.SetActive(_continueButton.gameObject, false);

            // disable the back button and block the back button
            // only for use when it is the first time play
            if (null != _backButtonGameObject)
            {
                Utils.SetActive(_backButtonGameObject, false);
                // Back is blocked only if a back button object is assigned.
                BlockBack(true);
            }
            
            _selectedBonusGame = null;

        }
        else if (_highlightArrowSprite != null)
        {
            Utils.SetActive(_highlightArrowSprite, false);
        }
       

        if (!GameStatus.Instance.FirstTimePlay)
        {
            LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_BonusGame_BonusGameSelect);
        }


        // _selectedBonusGame is always null at this point, so this clicks the DuckHunt button.
        HighlightCurrentBonus();
    }

    protected override void ExitImpl()
    {
        BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
    }

    public void InfoBoxClicked()
    {
        // Clicks arriving while the menu is exiting are ignored.
        if (_selectedBonusGame != null && !_exiting)
        {
            SecondOrInfoClick((BonusID)_selectedBonusGame);
        }
    }

    public void BonusButton(Button sender)
    {
        if (_selectedBonusGame != null)
        {
            SecondOrInfoClick((BonusID)_selectedBonusGame);
        }

        sender.Reset();
    }

    public IEnumerator BonusGameClicked(Button sender)
    {
        BonusID bonusID = Enum<BonusID>.Parse(sender._messageData);
        // Handling waits one frame before the selection logic runs.
        yield return null;

        // first click selects the bonus game, a second click on it plays or buys it
        if (_selectedBonusGame == null || (BonusID)_selectedBonusGame != bonusID)
        {
            // This is a first click, or a click on a different bonus: it only selects the bonus
            // and shows its info.
            _selectedBonusGame = bonusID;
            SetupInfoBox();
        }
        else
        {
            SecondOrInfoClick((BonusID)_selectedBonusGame);
        }

        sender.ResetPressed();
        // Broadcast to all children, with the clicked button as the argument.
        BroadcastMessage("Deactivate", sender);
    }

    /// <summary>
    /// The order matters. An unowned adventure is offered for purchase even if its bonus is
    /// unlocked. The coin unlock is offered only inside an owned adventure, and only an owned,
    /// unlocked bonus plays.
    /// </summary>
    private void SecondOrInfoClick(BonusID bonusID)
    {
        // The adventure is taken from _selectedBonusGame, not from the argument; every caller
        // passes the selected value. GetValueOrDefault gives adventure 0 if nothing is selected.
        AdventureID adventureId = (AdventureID)((int)_selectedBonusGame.GetValueOrDefault() / 3);

        // looks to see if you own adventure
        if (!StoreUtils.OwnsAdventure(adventureId))
        {
            BlockBack(true);
            BuyAdventure(adventureId);
        }
        // looks to see if you own this bonus game
        else if (!GameStatus.Instance.BonusGameManager.IsBonusGameUnlocked(bonusID))
        {
            BlockBack(true);           
            BuyBonus(bonusID);
        }
        else
        {
            StartCoroutine(PlayBonusGame(bonusID));
        }
    }


    public void BuyAdventure(AdventureID adventureID)
    {
        ActivitySpinner.Instance.ShowActivitySpinnerIAP();
        // The outcome arrives through the two callbacks, and each of them hides the spinner.
        GameStatus.Instance.StoreSystem.PurchaseProduct(StoreUtils.GetIapFromAdventureID(adventureID), BuyIapSuccess, BuyIapFailed);
    }

    /// <summary>
    /// On success, the info box and scroll highlights are rebuilt so the newly owned adventure
    /// shows its bonus state. Closing the popup releases back.
    /// </summary>
    private void BuyIapSuccess(IapID iapID)
    {
        ConfirmationPopup popup = (ConfirmationPopup) Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup)));
        popup.SetupPopup("Successfully Purchased " + NameLookup.GetIapString(iapID), "Okay", PopupClosed);
        SetupInfoBox();
        SetupScrollButtons();

        LocalyticsSystem.TagEvent(LocalyticsUtils.GetEventFromIapID(iapID),
                                  LocalyticsUtils.GetAttributeFromIapID(iapID),
                                  NameLookup.GetIapNameForLocalytics(iapID));
        ActivitySpinner.Instance.HideActivitySpinnerIAP();
    }

    private void BuyIapFailed(string message)
    {
        ConfirmationPopup popup = (ConfirmationPopup)Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup)));
        popup.SetupPopup(message, "Okay", PopupClosed);
        ActivitySpinner.Instance.HideActivitySpinnerIAP();
    }

    private void PopupClosed()
    {
        BlockBack(false);
    }

    public IEnumerator PlayBonus(Button sender)
    {
        yield return null;

        if (_selectedBonusGame != null)
        {
            StartCoroutine(PlayBonusGame((BonusID)_selectedBonusGame));
        }
    }

    private IEnumerator PlayBonusGame(BonusID bonusID)
    {
        BlockBack(true);
        // The exit starts first, and charging and loading happen 0.75 s later.
        Exit(null);

        yield return new WaitForSeconds(0.75f);

        // Outside first-time play, every launch charges _playBonusGameCost. In first-time play
        // only DuckHunt loads, without a charge, and any other ID does nothing.
        if (!GameStatus.Instance.FirstTimePlay)
        {
            GameStatus.Instance.CoinManager.UseCoins(_playBonusGameCost, true);
            LocalyticsTracker.Instance.SpentCoins(bonusID, true, _playBonusGameCost);
            LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_BonusGamePlayed,
                                      LocalyticsAttributes.LocalyticAttribute_Played,
                                      bonusID.ToString());
            GameStatus.Instance.LoadBonusGame(bonusID);
        }
        else if (bonusID == BonusID.DuckHunt)
        {
            GameStatus.Instance.LoadBonusGame(BonusID.DuckHunt);
        }


    }

    public void BuyBonus(BonusID bonusID)
    {
        string confirmText = string.Empty;
        // Example: with a balance of 300 and a cost of 250, the unlock confirmation is shown. With
        // a balance of 100, the player is told IAP is unsupported or offered coins, depending on
        // store support.
        int bonusCost = GameStatus.Instance.BonusGameManager.BonusGameUnlockCost();
        // have enough coins to buy
        if (GameStatus.Instance.CoinManager.Balance >= bonusCost)
        {
            ConfirmationPopup popup = (ConfirmationPopup)Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup)));
            confirmText = "Unlock bonus game for " + bonusCost + " coins?";
            popup.SetupPopup(confirmText, "Unlock", PopupConfirmPurchase, "Cancel", PopupCancelPurchase);

            return;

        }
        else if (!GameStatus.Instance.StoreSystem.IsPurchasingSupported())
        {
            ConfirmationPopup popup = (ConfirmationPopup)Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup)));
            confirmText = "Not enough coins to unlock bonus game and In App Purchases are not supported on this device.";
            popup.SetupPopup(confirmText, "Okay", PopupConfirmGeneric);
            return;
        }
        else
        {
            ConfirmationPopup popup = (ConfirmationPopup)Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup)));
            confirmText = "Not Enough Coins To Unlock Bonus Game.  Buy Coins?";                        
            popup.SetupPopup(confirmText, "Buy Coins", PopupConfirmBuyCoins, "Cancel", PopupCancelBuyCoins);
            return;
        }

    }

    private void PopupConfirmPurchase()
    {
        // The unlock cost is read again at confirm time for both the charge and the tracking call.
        // Back is released even if nothing is selected.
        if (_selectedBonusGame != null)
        {
            GameStatus.Instance.CoinManager.UseCoins(GameStatus.Instance.BonusGameManager.BonusGameUnlockCost(), true);
            LocalyticsTracker.Instance.SpentCoins((BonusID)_selectedBonusGame, false, GameStatus.Instance.BonusGameManager.BonusGameUnlockCost());
            GameStatus.Instance.BonusGameManager.UnlockBonusGame((BonusID)_selectedBonusGame);
            SetupInfoBox();
            SetupScrollButtons();

            // Progress is stored only when a repository system exists.
            if (NetworkAccount.Instance.RepositorySystem != null)
            {
                NetworkAccount.Instance.RepositorySystem.Store();
            }
        }

        BlockBack(false);
    }

    private void PopupCancelPurchase()
    {
        BlockBack(false);
    }

    private void PopupConfirmBuyCoins()
    {
        LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup,
                                  LocalyticsAttributes.LocalyticAttribute_BuyClicked,
                                  "Bonus_Game");
        BlockBack(false);
        // Back is released before asking a parent object to open the coins menu.
        SendMessageUpwards("SwitchToCoinsMenu");
    }

    private void PopupConfirmGeneric()
    {
        BlockBack(false);
    }

    private void PopupCancelBuyCoins()
    {
        LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup,
                                  LocalyticsAttributes.LocalyticAttribute_CancelClicked,
                                  "Bonus_Game");
        BlockBack(false);
    }

    private void SetupInfoBox()
    {
        if (_selectedBonusGame != null)
        {
            AdventureID adventureId = (AdventureID)((int)_selectedBonusGame / 3);
            if (StoreUtils.OwnsAdventure(adventureId))
            {
                Utils.SetActive(_ownAdventureObject, true);
                Utils.SetActive(_dontOwnAdventureObject, false);
                // With the adventure owned, the upsell fader is hidden and the bonus art and cost
                // label are shown.
                Utils.SetActive(_upsellBonusGameFader.gameObject, false);

                Utils.SetActive(_costLabel.gameObject, true);
                Utils.SetActive(_bonusGameSprite.gameObject, true);

                // Adventures 0 to 6 use the first atlas and later ones the second. For example,
                // bonus ID 20 is adventure 6 and uses _atlases[0], while ID 21 is adventure 7 and
                // uses _atlases[1].
                _bonusGameSprite.atlas = ((int)_selectedBonusGame / 3) <= 6 ? _atlases[0] : _atlases[1];
                
                _bonusGameSprite.spriteName = NameLookup.GetBonusSpriteName((BonusID)_selectedBonusGame);

                // An unlocked bonus shows the continue button and "Play Now". A locked one hides
                // continue, shows its badge requirement and states the coin unlock cost.
                if (GameStatus.Instance.BonusGameManager.IsBonusGameUnlocked((BonusID)_selectedBonusGame))
                {
                    Utils.SetActive(_lockedParentInfoGameObject, false);
                    Utils.SetActive(_continueButton.gameObject, true);
                    _costLabel.text = "Play Now";
                }
                else
                {
                    Utils.SetActive(_lockedParentInfoGameObject, true);
                    Utils.SetActive(_continueButton.gameObject, false);
                    _lockedParentInfoGameObject.SendMessage("SetupForBonusGame", (BonusID)_selectedBonusGame);
                    _costLabel.text = "Unlock Now For " + GameStatus.Instance.BonusGameManager.BonusGameUnlockCost() + " Coins";
                }

            }
            else
            {
                Utils.SetActive(_ownAdventureObject, false);
                Utils.SetActive(_dontOwnAdventureObject, true);
                Utils.SetActive(_continueButton.gameObject, false);
                
	            int index = 0;

				// Here adventures below 5 use upsell atlas 0 and adventures 5 and above use atlas
				// 1. If that atlas is missing, only a warning is logged and the sprite keeps its
				// old art.
				if ((int)adventureId >= 5)
				{
					index = 1;
				}

				if (index < _upsellAtlases.Length)
				{
					_upsellSprite.atlas = _upsellAtlases[index];
					_upsellSprite.spriteName = NameLookup.GetAdventureUpsellSpriteName(adventureId);
				}
				else
				{
					Debug.LogWarning("Unknown atlas and adventure");
				}
            

                // The price text is the store's formatted IAP price for this adventure.
                _adventurePriceLabel.text = GameStatus.Instance.StoreSystem.GetIapFormattedPrice(StoreUtils.GetIapFromAdventureID(adventureId));

                Utils.SetActive(_upsellBonusGameFader.gameObject, true);

                _upsellBonusGameFader.SetupForPowerUp(adventureId);
            }
        }
        else
        {
            // With nothing selected, the info box contents are hidden. The upsell fader is left as
            // it was.
            Utils.SetActive(_lockedParentInfoGameObject, false);
            Utils.SetActive(_bonusGameSprite.gameObject, false);
            Utils.SetActive(_costLabel.gameObject, false);
            Utils.SetActive(_continueButton.gameObject, false);
            Utils.SetActive(_ownAdventureObject, false);
            Utils.SetActive(_dontOwnAdventureObject, false);
        }
    }

    protected override void SetupScrollButtons()
    {
        for (int i = 0; i < _buttons.Length; ++i)
        {
            // Each scroll button's _messageData names its BonusID.
            BonusID thisID = Enum<BonusID>.Parse(_buttons[i]._messageData);
            AdventureID thisAdventureID = (AdventureID)((int)thisID / 3);

            AdventureLockedHighlight[] scrollButtonLockedHighlights = _buttons[i].GetComponentsInChildren<AdventureLockedHighlight>(true);
            foreach (AdventureLockedHighlight highlight in scrollButtonLockedHighlights)
            {
                // The buy sprite is used for an unowned adventure and the locked sprite for an
                // owned but locked bonus. An unlocked bonus keeps its sprite, and its highlight is
                // switched off below.
                UISprite highlightSprite = highlight.GetComponent<UISprite>();

                if (highlightSprite != null)
                {
                    // set information on hover of a bonus game
                    if (!StoreUtils.OwnsAdventure(thisAdventureID))
                    {
                        // set the sprite to buy bonus game
                        highlightSprite.spriteName = "SubMenuButtonBuy";
                        highlightSprite.MakePixelPerfect();
                    }
                    else if (!GameStatus.Instance.BonusGameManager.IsBonusGameUnlocked(thisID))
                    {
                        // set the sprite to locked bonus game
                        highlightSprite.spriteName = "SubMenuButtonLocked";
                        highlightSprite.MakePixelPerfect();
                    }
                }

                // if you own it and the bonus game is unlocked then the highlight don't matter, disable the highlight
                highlight.HighlightEnabled(!(StoreUtils.OwnsAdventure(thisAdventureID) &&
                                             GameStatus.Instance.BonusGameManager.IsBonusGameUnlocked(thisID)));
            }

            PingPongGameObject pingPongObject
                = _buttons[i].GetComponentInChildren<PingPongGameObject>();

            // shows the highlight arrow pingpong
            if (pingPongObject != null)
            {
                // The ping-pong arrow shows only while the adventure is unowned.
                Utils.SetActive(pingPongObject.gameObject, !StoreUtils.OwnsAdventure(thisAdventureID));
            }

            if (!_enterSetup)
            {
                continue;
            }
            // does not set enter on the Duck Hunt bonus game when playing the game for the first time. will disable other bonus games so the player has to click duck hunt
            if (GameStatus.Instance.FirstTimePlay && thisID != BonusID.DuckHunt)
            {
                _buttons[i].Exit();
                _buttons[i].BroadcastMessage("ShowDarkenOverlay", true, SendMessageOptions.DontRequireReceiver);
            }
            else
            {
                // undarkens the button icon overlay
                _buttons[i].Enter();
                _buttons[i].BroadcastMessage("ShowDarkenOverlay", false, SendMessageOptions.DontRequireReceiver);
            }
        }
        // Cleared after the loop so later refreshes leave each button's Enter/Exit and darkening
        // state alone.
        _enterSetup = false;
    }

    /// <summary>
    /// Clicks the button of the current bonus game, 
    /// or of duck hunt when no bonus game is selected
    /// </summary>
    private void HighlightCurrentBonus()
    {
        foreach (Button button in _buttons)
        {
            // Targets the selected bonus, or DuckHunt when none is selected, and clicks the first
            // button whose _messageData parses to it. With no match, nothing is clicked.
            if ((_selectedBonusGame ?? BonusID.DuckHunt) != Enum<BonusID>.Parse(button._messageData))
            {
                continue;
            }
            button.OnClick();
            return;
        }
    }
}
