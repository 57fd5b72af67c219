/*
 * Drives a scrollable badge screen where the player picks an adventure and sees either its ten
 * badges or, if the adventure is not owned, an upsell with price and purchase. The selection is
 * held both in _selectedAdventure and in GameStatus.Instance._selectedAdventure. The badge grid
 * reads the shared GameStatus value, so AdventureClicked sets both before redrawing. A click on a
 * new adventure selects it and redraws. A repeat click, or InfoBoxClicked, buys the adventure
 * through the store callbacks, or just redraws if it is already owned. On entry an optional "earn
 * more badges" textbox blocks the back button until UpdateImpl sees it finish and tears it down.
 */
using UnityEngine;

public class BadgesAdventureSelectMenu : ScrollableMenu
{
    [SerializeField]
    private UISprite _adventureUpsellSprite;

    [SerializeField]
    private UILabel _adventurePriceLabel;

    [SerializeField]
    private UISprite _adventureBadgeSprite;

    [SerializeField]
    private UILabel _adventureBadgeLabel;

    [SerializeField]
    private GameObject _continueButton;

    [SerializeField]
    private UpsellBonusGameFader _upsellBonusGameFader;

    [SerializeField]
    private UIAtlas[] _adventureUpsellAtlases;

    [SerializeField]
    private Button _backButton;

    [SerializeField]
    private GameObject _badges;

    [SerializeField]
    private UILabel _badgeTextLabel;

    [SerializeField]
    private Button[] _badgeSprites;

    [SerializeField]
    private UISprite _highlightedBadgeSprite;

    [SerializeField]
    private UIAtlas[] _badgeAtlases;

    [SerializeField]
    private UIAtlas _badgeLockedAtlas;

    [SerializeField]
    private ParticleSystem[] _sparkleParticleSystems;

    /// <summary>
    /// Created only when the unlock-bonus message is shown. UpdateImpl polls it and destroys it
    /// once IsDone is true; after that, Unity's overloaded null check makes it compare equal to
    /// null, so the teardown runs once.
    /// </summary>
    private TutorialTextboxScreen _tutorialTextboxScreen;

    private GameObject _inputBlocker;

    /// <summary>
    /// Set true once this instance has shown the unlock message and never cleared here.
    /// SetupInfoBox uses it to keep the back button visible and unblocked while
    /// ShowNeedBadgeUnlockBonus is still raised.
    /// </summary>
    private bool _notFirstTimeBonusLocked;

    /// <summary>
    /// Local selection. Null means no adventure is chosen yet, which makes SetupInfoBox hide both
    /// the badge widgets and the upsell widgets.
    /// </summary>
    private AdventureID? _selectedAdventure;

    /// <summary>
    /// Badge IDs are laid out in blocks of this size per adventure: badge ID = adventure * 10 +
    /// slot.
    /// </summary>
    private static int CELLS_PER_ADVENTURE = 10;

    /// <summary>
    /// Resets the selection, then lets SetupNeedBadgeUnlockBonusMessage restore it from GameStatus
    /// before HighlightCurrentAdventure reads it. Swapping those two calls would leave the
    /// selection null and highlight the USBeginners fallback.
    /// </summary>
    protected override void EnterImpl()
    {
        base.EnterImpl();
        _selectedAdventure = null;
        SetupNeedBadgeUnlockBonusMessage();
        HighlightCurrentAdventure();
        // DontRequireReceiver lets children without a SlideIn method ignore the message instead of
        // logging an error.
        BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
        LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_PlayerProgress_Badges);
    }

    protected override void ExitImpl()
    {
        // Clears the shared selection so later readers of GameStatus see no adventure or trek
        // chosen.
        GameStatus.Instance._selectedAdventure = null;
        GameStatus.Instance._selectedTrek = null;
        BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
    }

    protected override void UpdateImpl()
    {
        // Runs the teardown on the frame the unlock textbox reports done. Clearing
        // ShowNeedBadgeUnlockBonus keeps the message from appearing again on the next entry, and
        // the input blocker created alongside the textbox is removed as well.
        if (_tutorialTextboxScreen != null && _tutorialTextboxScreen.IsDone())
        {
            BlockBack(false);
            GameStatus.Instance.ShowNeedBadgeUnlockBonus = false;
            Object.DestroyImmediate(_tutorialTextboxScreen.gameObject);
            if (_inputBlocker != null)
            {
                Object.DestroyImmediate(_inputBlocker.gameObject);
            }
            Utils.SetActive(_backButton.gameObject, status: true);
        }
    }

    /// <summary>
    /// Turns each adventure button's lock highlights on when that adventure is not owned. Inactive
    /// children are included, so hidden highlights are updated too. BuyIapSuccess calls this again
    /// so a bought adventure loses its lock.
    /// </summary>
    protected override void SetupScrollButtons()
    {
        foreach (Button button in _buttons)
        {
            // Each button's message data must parse as an AdventureID name.
            AdventureID aid = Enum<AdventureID>.Parse(button._messageData);
            AdventureLockedHighlight[] componentsInChildren = button.GetComponentsInChildren<AdventureLockedHighlight>(includeInactive: true);
            foreach (AdventureLockedHighlight adventureLockedHighlight in componentsInChildren)
            {
                adventureLockedHighlight.HighlightEnabled(!StoreUtils.OwnsAdventure(aid));
            }
        }
    }

    /// <summary>
    /// Does nothing while no adventure is selected or while the menu is exiting.
    /// </summary>
    public void InfoBoxClicked()
    {
        if (_selectedAdventure.HasValue && !_exiting)
        {
            SecondOrInfoClick(_selectedAdventure.GetValueOrDefault());
        }
    }

    /// <summary>
    /// A first click on an adventure, or a click on a different one, selects it in both places and
    /// redraws. Clicking the already selected adventure goes to SecondOrInfoClick; for example,
    /// clicking an unowned adventure twice starts its purchase.
    /// </summary>
    public void AdventureClicked(Button sender)
    {
        AdventureID aID = Enum<AdventureID>.Parse(sender._messageData);
        if (!_selectedAdventure.HasValue || _selectedAdventure.GetValueOrDefault() != aID)
        {
            _selectedAdventure = aID;
            GameStatus.Instance._selectedAdventure = aID;
            SetupInfoBox();
            SetupBadgeUI();
        }
        else
        {
            SecondOrInfoClick(_selectedAdventure.GetValueOrDefault());
        }
        // After either branch, the button's pressed state is reset and Deactivate is broadcast
        // with the button as argument.
        sender.ResetPressed();
        BroadcastMessage("Deactivate", sender);
    }

    /// <summary>
    /// An unowned adventure starts a purchase; an owned one just redraws the info box and badge
    /// grid.
    /// </summary>
    private void SecondOrInfoClick(AdventureID adventureID)
    {
        if (!StoreUtils.OwnsAdventure(adventureID))
        {
            BuyAdventure(adventureID);
        }
        else
        {
            SetupInfoBox();
            SetupBadgeUI();
        }
    }

    /// <summary>
    /// Shows the IAP spinner and hands the store the IAP mapped from the adventure. Both callbacks
    /// below hide the spinner again.
    /// </summary>
    public void BuyAdventure(AdventureID adventureID)
    {
        ActivitySpinner.Instance.ShowActivitySpinnerIAP();
        GameStatus.Instance.StoreSystem.PurchaseProduct(StoreUtils.GetIapFromAdventureID(adventureID), BuyIapSuccess, BuyIapFailed);
    }

    /// <summary>
    /// Ownership drives the info box, the badge grid and the scroll-button lock highlights, so all
    /// three are refreshed after a purchase. The purchase is then tagged for analytics.
    /// </summary>
    private void BuyIapSuccess(IapID iapID)
    {
        ActivitySpinner.Instance.HideActivitySpinnerIAP();
        ConfirmationPopup confirmationPopup = Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
        confirmationPopup.SetupPopup("Successfully Purchased " + NameLookup.GetIapString(iapID), "Okay", PopupClosed);
        SetupInfoBox();
        SetupBadgeUI();
        SetupScrollButtons();
        LocalyticsSystem.TagEvent(LocalyticsUtils.GetEventFromIapID(iapID), LocalyticsUtils.GetAttributeFromIapID(iapID), NameLookup.GetIapNameForLocalytics(iapID));
    }

    /// <summary>
    /// Shows the store's failure message in the same one-button popup.
    /// </summary>
    private void BuyIapFailed(string message)
    {
        ActivitySpinner.Instance.HideActivitySpinnerIAP();
        ConfirmationPopup confirmationPopup = Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
        confirmationPopup.SetupPopup(message, "Okay", PopupClosed);
    }

    /// <summary>
    /// Dismissing either popup releases the back-button block.
    /// </summary>
    private void PopupClosed()
    {
        BlockBack(status: false);
    }

    /// <summary>
    /// Picks one of three layouts. An owned adventure shows the badge grid and an "N of 10 Badges"
    /// count. An unowned one shows the upsell sprite, the formatted price and the bonus-game fader.
    /// With no selection, the badge and upsell widgets are hidden.
    /// </summary>
    private void SetupInfoBox()
    {
        if (_selectedAdventure.HasValue)
        {
            if (StoreUtils.OwnsAdventure(_selectedAdventure.GetValueOrDefault()))
            {
                Utils.SetActive(_adventureBadgeSprite.gameObject, status: true);
                Utils.SetActive(_badges.gameObject, status: true);
                Utils.SetActive(_adventureBadgeLabel.gameObject, status: true);
                Utils.SetActive(_adventurePriceLabel.gameObject, status: false);
                Utils.SetActive(_adventureUpsellSprite.gameObject, status: false);
                Utils.SetActive(_upsellBonusGameFader.gameObject, status: false);
                if (_adventureBadgeLabel != null)
                {
                    Utils.SetActive(_adventureBadgeLabel.gameObject, status: true);
                    // Example: 4 unlocked badges give "4 of 10 Badges".
                    _adventureBadgeLabel.text = BadgeManager.Instance.GetNumBadgesUnlockedInAdventure(_selectedAdventure.GetValueOrDefault()).ToString() + " of 10 Badges";
                }
            }
            else
            {
                Utils.SetActive(_adventureBadgeSprite.gameObject, status: false);
                Utils.SetActive(_badges.gameObject, status: false);
                Utils.SetActive(_adventureBadgeLabel.gameObject, status: false);
                Utils.SetActive(_adventurePriceLabel.gameObject, status: true);
                Utils.SetActive(_adventureUpsellSprite.gameObject, status: true);
                int atlasIndex = 0;
                // Adventures whose enum value is 5 or higher take their upsell art from the second
                // atlas: value 6 uses index 1, value 2 uses index 0. If fewer atlases are
                // assigned, the sprite keeps its old art and a warning is logged.
                if ((int)_selectedAdventure.GetValueOrDefault() >= 5)
                {
                    atlasIndex = 1;
                }
                if (atlasIndex < _adventureUpsellAtlases.Length)
                {
                    _adventureUpsellSprite.atlas = _adventureUpsellAtlases[atlasIndex];
                    _adventureUpsellSprite.spriteName = NameLookup.GetAdventureUpsellSpriteName(_selectedAdventure.GetValueOrDefault());
                }
                else
                {
                    Debug.LogWarning("Unknown atlas and adventure");
                }
                _adventurePriceLabel.text = GameStatus.Instance.StoreSystem.GetIapFormattedPrice(StoreUtils.GetIapFromAdventureID(_selectedAdventure.GetValueOrDefault()));
                Utils.SetActive(_upsellBonusGameFader.gameObject, status: true);
                _upsellBonusGameFader.SetupForPowerUp(_selectedAdventure.GetValueOrDefault());
            }
        }
        else
        {
            Utils.SetActive(_adventureBadgeSprite.gameObject, status: false);
            Utils.SetActive(_badges.gameObject, status: false);
            Utils.SetActive(_adventureBadgeLabel.gameObject, status: false);
            Utils.SetActive(_adventurePriceLabel.gameObject, status: false);
            Utils.SetActive(_adventureUpsellSprite.gameObject, status: false);
        }
        // The back button is hidden and blocked only while ShowNeedBadgeUnlockBonus is set and
        // this instance has not yet shown the unlock message.
        if (_backButton != null)
        {
            Utils.SetActive(_backButton.gameObject, !GameStatus.Instance.ShowNeedBadgeUnlockBonus || _notFirstTimeBonusLocked);
            BlockBack(GameStatus.Instance.ShowNeedBadgeUnlockBonus && !_notFirstTimeBonusLocked);
        }
        Utils.SetActive(_continueButton.gameObject, status: false);
    }

    /// <summary>
    /// GameStatus.Instance._selectedAdventure must already hold the adventure, because SetupBadge
    /// and SelectBadge read it rather than _selectedAdventure. The first badge is selected
    /// afterwards.
    /// </summary>
    private void SetupBadgeUI()
    {
        for (int i = 0; i < _badgeSprites.Length; i++)
        {
            SetupBadge(i);
        }
        SelectBadge(0);
    }

    /// <summary>
    /// An unlocked badge gets its own sprite from the atlas chosen by NameLookup and a playing
    /// sparkle. A locked badge gets a shape-specific hidden sprite from the locked atlas and a
    /// stopped sparkle. _buttonClickName becomes EarnedBadge or UnearnedBadge to match.
    /// </summary>
    private void SetupBadge(int badgeIndex)
    {
        // Example: adventure value 2 and slot 3 give badge 23.
        int badgeNumber = (int)GameStatus.Instance._selectedAdventure.GetValueOrDefault() * CELLS_PER_ADVENTURE + badgeIndex;
        Badge badge = BadgeManager.Instance._badgeData.GetBadge((BadgeID)badgeNumber);
        if (GameStatus.Instance.BadgeTracker.IsBadgeUnlocked(badge._badgeID))
        {
            _badgeSprites[badgeIndex]._target.atlas = _badgeAtlases[NameLookup.GetBadgeAtlaseByIndex(badgeNumber)];
            // Sprite names are 1-based and zero-padded to three digits, so badge 23 uses
            // "Badge024".
            _badgeSprites[badgeIndex]._activatedSprite = "Badge" + (badgeNumber + 1).ToString("D3");
            _badgeSprites[badgeIndex]._disabledSprite = "Badge" + (badgeNumber + 1).ToString("D3");
            _badgeSprites[badgeIndex]._normalSprite = "Badge" + (badgeNumber + 1).ToString("D3");
            // The sparkle array may be unassigned or have empty slots, so both are checked. A
            // non-null array must still be at least as long as _badgeSprites.
            if (_sparkleParticleSystems != null && null != _sparkleParticleSystems[badgeIndex])
            {
                _sparkleParticleSystems[badgeIndex].Play();
            }
            _badgeSprites[badgeIndex]._buttonClickName = "EarnedBadge";
        }
        else
        {
            _badgeSprites[badgeIndex]._target.atlas = _badgeLockedAtlas;
            _badgeSprites[badgeIndex]._activatedSprite = NameLookup.GetBadgeHiddenSpriteName(badge._badgeShape);
            _badgeSprites[badgeIndex]._disabledSprite = NameLookup.GetBadgeHiddenSpriteName(badge._badgeShape);
            _badgeSprites[badgeIndex]._normalSprite = NameLookup.GetBadgeHiddenSpriteName(badge._badgeShape);
            if (_sparkleParticleSystems != null && null != _sparkleParticleSystems[badgeIndex])
            {
                _sparkleParticleSystems[badgeIndex].Stop();
            }
            _badgeSprites[badgeIndex]._buttonClickName = "UnearnedBadge";
        }
    }

    /// <summary>
    /// Coroutine that waits one frame before acting. The button's message data holds the slot index
    /// as an integer string.
    /// </summary>
    public System.Collections.IEnumerator OnBadgeClick(Button sender)
    {
        yield return null;
        int badgeIndex = int.Parse(sender._messageData);
        SelectBadge(badgeIndex);
        sender.ResetPressed();
    }

    /// <summary>
    /// Moves the single highlight sprite under the chosen badge button and shows that badge's text.
    /// </summary>
    private void SelectBadge(int badgeIndex)
    {
        int badgeNumber = (int)GameStatus.Instance._selectedAdventure.GetValueOrDefault() * CELLS_PER_ADVENTURE + badgeIndex;
        Badge badge = BadgeManager.Instance._badgeData.GetBadge((BadgeID)badgeNumber);
        _highlightedBadgeSprite.spriteName = NameLookup.GetBadgeHighlightSpriteName(badge._badgeShape);
        // The local scale is saved before reparenting and restored afterwards, so the highlight
        // keeps its size under its new parent.
        Vector3 localScale = _highlightedBadgeSprite.transform.localScale;
        Utils.SetChild(_badgeSprites[badgeIndex].gameObject, _highlightedBadgeSprite.gameObject);
        _highlightedBadgeSprite.transform.position = _badgeSprites[badgeIndex].transform.position;
        _highlightedBadgeSprite.transform.localScale = localScale;
        if (GameStatus.Instance.BadgeTracker.IsBadgeUnlocked(badge._badgeID))
        {
            _badgeTextLabel.text = badge._unlockedDescription;
        }
        else
        {
            // A locked badge shows its requirement plus any progress: description "X" with
            // progress "2/5" reads "X (2/5)".
            _badgeTextLabel.text = badge._description + GetBadgeProgress(badge);
        }
    }

    /// <summary>
    /// Empty progress yields an empty suffix, so no bare parentheses appear.
    /// </summary>
    private string GetBadgeProgress(Badge badge)
    {
        string text = BadgeManager.Instance.BadgeProgress(badge);
        if (text != string.Empty)
        {
            return " (" + text + ")";
        }
        return string.Empty;
    }

    /// <summary>
    /// Acts only when GameStatus asks for the unlock-bonus message. It adopts the shared adventure
    /// as the selection, works out how many badges are still needed, blocks back and sets
    /// _backToMainMenu. It then spawns the textbox and an input blocker, both of which UpdateImpl
    /// later destroys.
    /// </summary>
    private void SetupNeedBadgeUnlockBonusMessage()
    {
        if (GameStatus.Instance.ShowNeedBadgeUnlockBonus)
        {
            _selectedAdventure = GameStatus.Instance._selectedAdventure.GetValueOrDefault();
            _notFirstTimeBonusLocked = true;
            // Evaluates as (trek % 3) * 5 minus the badges already unlocked. Trek value 4 gives 1
            // * 5 = 5, and with 2 unlocked the message reads "Earn 3 more".
            int badgesNeeded = (int)GameStatus.Instance._selectedTrek.GetValueOrDefault() % 3 * 5;
            badgesNeeded -= BadgeManager.Instance.GetNumBadgesUnlockedInAdventure(GameStatus.Instance._selectedAdventure.GetValueOrDefault());
            string message = "Earn " + badgesNeeded.ToString() + " more badge(s) to unlock this bonus game";
            BlockBack(status: true);
            _backToMainMenu = true;
            _tutorialTextboxScreen = Object.Instantiate(Resources.Load("TutorialTextboxScreen", typeof(TutorialTextboxScreen))) as TutorialTextboxScreen;
            _tutorialTextboxScreen.SetText(message);
            _tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.Yeah);
            _inputBlocker = Object.Instantiate(Resources.Load("InputBlocker", typeof(GameObject))) as GameObject;
        }
    }

    /// <summary>
    /// With no selection this falls back to USBeginners. Buttons with empty message data are
    /// skipped before parsing, and only the first matching button gets OnClick.
    /// </summary>
    private void HighlightCurrentAdventure()
    {
        Button[] buttons = _buttons;
        foreach (Button button in buttons)
        {
            if (button._messageData.Length > 0 && _selectedAdventure.GetValueOrDefault(AdventureID.USBeginners) == Enum<AdventureID>.Parse(button._messageData))
            {
                button.OnClick();
                break;
            }
        }
    }

    /// <summary>
    /// Blocks back, starts the exit, waits 0.75 seconds, then asks a parent object to switch to
    /// BenefitsMenu.
    /// </summary>
    public override System.Collections.IEnumerator LoyaltyButton()
    {
        BlockBack(status: true);
        Exit(null);
        yield return new WaitForSeconds(0.75f);
        SendMessageUpwards("SwitchMenu", "BenefitsMenu");
    }
}
