/*
 * Drives the single-player adventure selection menu. On entry it sets the game mode, clears the
 * selection and calls OnClick on the USBeginners button. On a first play it also darkens all but
 * the first adventure and shows a tutorial box. A first click on an adventure selects it and fills
 * the info box; a later click on it, the info box or play either buys an unowned adventure or
 * moves to the trek select menu. Purchase results show a popup whose close unblocks back, and a
 * successful purchase rebuilds the info box and the lock highlights.
 */
using UnityEngine;
using System.Collections;

public class SinglePlayerMenu : ScrollableMenu
{
    /// <summary>
    /// Name sent upwards with SwitchMenu to move to the trek select menu.
    /// </summary>
    public string _trekSelectMenuName;
    public GameMode _gameModeOnEnter;

    [SerializeField] UISprite _adventureMapSprite;
    [SerializeField] UISprite _adventureUpsellSprite;
    [SerializeField] UILabel _adventureDescriptionLabel;
    [SerializeField] UILabel _adventurePriceLabel;
    [SerializeField] UILabel _adventureBadgeLabel;

    [SerializeField] GameObject _backButtonGameObject;
    [SerializeField] GameObject _continueButton;

    [SerializeField] UpsellBonusGameFader _upsellBonusGameFader;

    [SerializeField] UIAtlas[] _adventureMapAtlases;
    [SerializeField] UIAtlas[] _adventureUpsellAtlases;

    /// <summary>
    /// Null means nothing is selected; EnterImpl clears it every time the menu opens.
    /// </summary>
    private AdventureID? _selectedAdventure = null;
    private TutorialTextboxScreen _tutorialTextboxScreen;
    private GameObject _inputBlocker;

    //-------------------------------------------------------------------------
    // Protected/Private Methods
    //-------------------------------------------------------------------------
    protected override void EnterImpl()
    {
        base.EnterImpl();

        GameStatus.Instance.SelectGameMode(_gameModeOnEnter);

        _selectedAdventure = null;
        // With the selection just cleared, this always looks for the USBeginners button.
        HighlightCurrentAdventure();

        BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);

        if (GameStatus.Instance.FirstTimePlay)
        {
            SetupFirstTimePlayMenu();
        }
        else if(GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek)
        {
            // The screen is tagged only outside first-time play, and only in SingleTrek mode.
            LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_SinglePlayer_AdventureSelect);
        }
    }

    protected override void ExitImpl()
    {
        // The tutorial box can still exist if the menu exits before the player finishes it.
        if(null != _tutorialTextboxScreen)
        {
            DestroyImmediate(_tutorialTextboxScreen.gameObject);
        }

        BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
    }

    protected override void UpdateImpl()
    {
        // Polled every update. Once the tutorial box reports done, it and the input blocker are
        // destroyed.
        if( _tutorialTextboxScreen != null && _tutorialTextboxScreen.IsDone() )
        {
            DestroyImmediate(_tutorialTextboxScreen.gameObject);
            DestroyImmediate(_inputBlocker);
        }
    }

    protected override void SetupScrollButtons()
    {
        // After the first play, each button's darken overlay is removed and its pulsing hint is
        // hidden.
        if (GameStatus.Instance.FirstTimePlay == false)
        {
            for (int i = 0; i < _buttons.Length; i++)
            {
                _buttons[i].BroadcastMessage("ShowDarkenOverlaySprite", false, SendMessageOptions.DontRequireReceiver);
                if (_buttons[i].GetComponentInChildren<PingPongSpriteColor>())
                {
                    _buttons[i].GetComponentInChildren<PingPongSpriteColor>().gameObject.SetActive(false);
                }
            }
        }

        foreach (Button button in _buttons)
        {
            // Every button in the scroll must carry an AdventureID name in _messageData for this
            // parse.
            AdventureID adventureID = Enum<AdventureID>.Parse(button._messageData);

            AdventureLockedHighlight[] uiSprites = button.GetComponentsInChildren<AdventureLockedHighlight>(true);

            foreach(AdventureLockedHighlight uiSprite in uiSprites)
            {
                // The lock highlight shows for adventures that are not owned, but never during
                // first-time play.
                uiSprite.HighlightEnabled(!StoreUtils.OwnsAdventure(adventureID) && !GameStatus.Instance.FirstTimePlay);
            }
        }
    }

    public void InfoBoxClicked()
    {
        // Ignored while the menu is exiting or when nothing is selected.
        if(_selectedAdventure != null && !_exiting)
        {
            SecondOrInfoClick((AdventureID)_selectedAdventure);
        }
    }

    public void PlayAdventure(Button sender)
    {
        if(_selectedAdventure != null)
        {
            SecondOrInfoClick((AdventureID)_selectedAdventure);
        }
    }

    public void AdventureClicked(Button sender)
    {
        AdventureID adventureId = Enum<AdventureID>.Parse(sender._messageData);

        // A first click on an adventure only selects it and fills the info box; a second click on
        // the same one acts like play.
        if(_selectedAdventure == null || _selectedAdventure != adventureId)
        {
            _selectedAdventure = adventureId;
            SetupInfoBox();
        }
        else
        {
            SecondOrInfoClick((AdventureID)_selectedAdventure);
        }

        sender.ResetPressed();
        BroadcastMessage("Deactivate", sender);
    }

    private void SecondOrInfoClick(AdventureID adventureID)
    {
        // Back is blocked on both paths. PopupClosed unblocks it after a purchase attempt, while
        // the trek select path leaves it blocked as the menu exits.
        BlockBack(true);
        if(!StoreUtils.OwnsAdventure(adventureID))
        {
            BuyAdventure(adventureID);
        }
        else
        {
            StartCoroutine(GoToTrekSelect(adventureID));
        }
    }

    public IEnumerator GoToTrekSelect(AdventureID adventureID)
    {
        // The choice is stored in GameStatus before the menu exits.
        GameStatus.Instance._selectedAdventure = adventureID;

        Exit();

        GameStatus.Instance.NativeXSystem.FetchAd("SinglePlayerTrekSelect");

        string adventureAudioString = NameLookup.GetAdventureAudioCallout(adventureID);

        // A callout plays only when the lookup returns a non-empty name.
        if (adventureAudioString != string.Empty)
        {
            AudioManager.Instance.PlaySound(adventureAudioString);
        }

        // The switch request goes out 0.75 seconds after Exit and the callout have started.
        yield return new WaitForSeconds(0.75f);

        SendMessageUpwards("SwitchMenu", _trekSelectMenuName);
    }

    public void BuyAdventure(AdventureID adventureID)
    {
        // Whichever of the success or failure callbacks runs hides the spinner.
        ActivitySpinner.Instance.ShowActivitySpinnerIAP();

        GameStatus.Instance.StoreSystem.PurchaseProduct(StoreUtils.GetIapFromAdventureID(adventureID), new StoreSystem.SuccessDelegate(BuyIapSuccess), new StoreSystem.FailDelegate(BuyIapFailed));
    }

    void BuyIapSuccess(IapID iapID)
    {
        ActivitySpinner.Instance.HideActivitySpinnerIAP();

        var popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
        popup.SetupPopup("Successfully Purchased " + NameLookup.GetIapString(iapID), "Okay", PopupClosed);

        // Rebuilds the info box and the lock highlights after the purchase.
        SetupInfoBox();
        SetupScrollButtons();

        LocalyticsSystem.TagEvent(LocalyticsUtils.GetEventFromIapID(iapID), LocalyticsUtils.GetAttributeFromIapID(iapID), NameLookup.GetIapNameForLocalytics(iapID));
    }

    void BuyIapFailed(string message)
    {
        ActivitySpinner.Instance.HideActivitySpinnerIAP();

        var popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
        popup.SetupPopup(message, "Okay", PopupClosed);
    }

    void PopupClosed()
    {
        BlockBack(false);
    }

    /// <summary>
    /// Three layouts. An owned adventure shows its map, animal list, badge count and continue
    /// button; an unowned one shows price, upsell art and the bonus fader. With no selection, the
    /// map, description, price, upsell art, continue button and badge label are hidden.
    /// </summary>
    void SetupInfoBox()
    {
        int atlasIndex;

        if(_selectedAdventure != null)
        {
            if(StoreUtils.OwnsAdventure((AdventureID)_selectedAdventure))
            {
                Utils.SetActive(_adventureMapSprite.gameObject, true);
                Utils.SetActive(_adventureDescriptionLabel.gameObject, true);

                Utils.SetActive(_adventurePriceLabel.gameObject, false);
                Utils.SetActive(_adventureUpsellSprite.gameObject, false);
                Utils.SetActive(_upsellBonusGameFader.gameObject, false);

                if(_adventureBadgeLabel != null)
                {
                    Utils.SetActive(_adventureBadgeLabel.gameObject, true);
                    // The badge total in this text is a fixed 10.
                    _adventureBadgeLabel.text = BadgeManager.Instance.GetNumBadgesUnlockedInAdventure((AdventureID) _selectedAdventure).ToString() + " of 10 Badges";
                }

                // Map atlas index: OpenSeason3 uses 2, other ids with value 4 or more use 1, and
                // the rest use 0. For example, value 3 gives 0 and value 4 gives 1.
                atlasIndex = 0;

                if((AdventureID)_selectedAdventure == AdventureID.OpenSeason3)
                {
                    atlasIndex = 2;
                }
                else if((int)(AdventureID)_selectedAdventure >= 4)
                {
                    atlasIndex = 1;
                }
                
                // An index past the end of the array leaves the sprite unchanged and only logs a
                // warning.
                if(atlasIndex < _adventureMapAtlases.Length)
                {
                    _adventureMapSprite.atlas = _adventureMapAtlases[atlasIndex];
                    _adventureMapSprite.spriteName = NameLookup.GetAdventureMapSpriteName((AdventureID)_selectedAdventure);
                }
                else
                {
                    Debug.LogWarning("Unknown atlas and adventure");
                }

                _adventureDescriptionLabel.text = NameLookup.GetAdventureAnimalList((AdventureID)_selectedAdventure);
                Utils.SetActive(_continueButton.gameObject, true);
            }
            else
            {
                if(_adventureBadgeLabel != null)
                {
                    Utils.SetActive(_adventureBadgeLabel.gameObject, false);
                }

                Utils.SetActive(_adventureMapSprite.gameObject, false);
                Utils.SetActive(_adventureDescriptionLabel.gameObject, false);

                Utils.SetActive(_adventurePriceLabel.gameObject, true);
                Utils.SetActive(_adventureUpsellSprite.gameObject, true);

                atlasIndex = 0;

                // Upsell art moves to atlas 1 only from value 5, so value 4 still uses atlas 0
                // here.
                if((int)(AdventureID)_selectedAdventure >= 5)
                {
                    atlasIndex = 1;
                }

                if(atlasIndex < _adventureUpsellAtlases.Length)
                {
                    _adventureUpsellSprite.atlas = _adventureUpsellAtlases[atlasIndex];
                    _adventureUpsellSprite.spriteName = NameLookup.GetAdventureUpsellSpriteName((AdventureID)_selectedAdventure);
                }
                else
                {
                    Debug.LogWarning("Unknown atlas and adventure");
                }

                _adventurePriceLabel.text = GameStatus.Instance.StoreSystem.GetIapFormattedPrice(StoreUtils.GetIapFromAdventureID((AdventureID)_selectedAdventure));
                Utils.SetActive(_continueButton.gameObject, false);
                Utils.SetActive(_upsellBonusGameFader.gameObject, true);
                _upsellBonusGameFader.SetupForPowerUp((AdventureID)_selectedAdventure);
            }
        }
        else
        {
            Utils.SetActive(_adventureMapSprite.gameObject, false);
            Utils.SetActive(_adventureDescriptionLabel.gameObject, false);

            Utils.SetActive(_adventurePriceLabel.gameObject, false);
            Utils.SetActive(_adventureUpsellSprite.gameObject, false);

            Utils.SetActive(_continueButton.gameObject, false);

            if(_adventureBadgeLabel != null)
            {
                Utils.SetActive(_adventureBadgeLabel.gameObject, false);
            }
        }
    }

    void SetupFirstTimePlayMenu()
    {
        if (null != _backButtonGameObject)
        {
            Utils.SetActive(_backButtonGameObject, false);
            BlockBack(true);
        }

        // Only the button at index 0 stays usable; every other button is darkened and exited.
        int firstLocation = 0;
        for (int i = 0; i < _buttons.Length; i++)
        {
            if (firstLocation != i)
            {
                _buttons[i].BroadcastMessage("ShowDarkenOverlay", true, SendMessageOptions.DontRequireReceiver);
                _buttons[i].Exit();
            }
            else
            {
                _buttons[i].BroadcastMessage("ShowDarkenOverlay", false, SendMessageOptions.DontRequireReceiver);

                if (_buttons[i].GetComponentInChildren<PingPongSpriteColor>())
                {
                    _buttons[i].GetComponentInChildren<PingPongSpriteColor>().gameObject.SetActive(true);
                }
            }
        }

        // Loaded from Resources, and kept until UpdateImpl sees it done or ExitImpl runs.
        _tutorialTextboxScreen = Instantiate(Resources.Load("TutorialTextboxScreen", typeof(TutorialTextboxScreen))) as TutorialTextboxScreen;
        _tutorialTextboxScreen.SetTutorialText(TutorialTextID.TapOnAdventure1);
        _tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.Yeah);
        _tutorialTextboxScreen.SetHideContinueButton(true);

        _blockCoinButton = true;

        Utils.SetActive(_continueButton.gameObject, false);
    }

    void HighlightCurrentAdventure()
    {
        foreach(Button adventureButton in _buttons)
        {
            // Buttons with empty _messageData are skipped before parsing. Only the first match is
            // clicked, then the loop stops.
            if(adventureButton._messageData.Length > 0 && (_selectedAdventure ?? AdventureID.USBeginners) == Enum<AdventureID>.Parse(adventureButton._messageData))
            {
                adventureButton.OnClick();
                return;
            }
        }
    }
}
