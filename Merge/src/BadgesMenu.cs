/*
 * Shows the ten badge slots of the adventure already chosen in GameStatus, with the adventure
 * name, a movable highlight and the selected badge's description or progress. SetupUIs builds
 * everything on entry. An optional unlock-bonus textbox then blocks the back button until
 * UpdateImpl sees it finish. _selectedBadgeIndex is kept so ShowBadgeDebugInfo can swap the badge
 * text for the tracker's raw statistics and later put it back. Exiting clears the shared adventure
 * and trek selection.
 */
using UnityEngine;

public class BadgesMenu : Menu
{
    public UILabel _adventureTextLabel;

    public UILabel _badgeTextLabel;

    public Button[] _badgeSprites;

    public UISprite _highlightedBadgeSprite;

    public Button _backButton;

    public Button _continueButton;

    public UIAtlas[] _badgeAtlases;

    public UIAtlas _badgeLockedAtlas;

    public ParticleSystem[] _sparkleParticleSystems;

    private TutorialTextboxScreen _tutorialTextboxScreen;

    private GameObject _inputBlocker;

    private bool _notFirstTimeBonusLocked;

    private int _selectedBadgeIndex;

    /// <summary>
    /// Badge IDs run in blocks of this size per adventure.
    /// </summary>
    private static int CELLS_PER_ADVENTURE = 10;

    /// <summary>
    /// SetupUIs runs before _notFirstTimeBonusLocked is set. On the first entry with
    /// ShowNeedBadgeUnlockBonus raised, the back button therefore starts hidden and blocked, and
    /// UpdateImpl shows it again later. The flag is never cleared in this class, so later entries
    /// keep the back button visible.
    /// </summary>
    protected override void EnterImpl()
    {
        SetupUIs();
        if (GameStatus.Instance.ShowNeedBadgeUnlockBonus)
        {
            _notFirstTimeBonusLocked = true;
            // Evaluates as (trek % 3) * 5 minus the badges already unlocked. Trek value 2 gives
            // 10, so with 6 unlocked the message reads "Earn 4 more".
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
        BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
    }

    protected override void ExitImpl()
    {
        BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
        GameStatus.Instance._selectedAdventure = null;
        GameStatus.Instance._selectedTrek = null;
    }

    /// <summary>
    /// When the textbox reports done, the message flag is cleared and the textbox and blocker are
    /// destroyed. After DestroyImmediate, Unity's null check makes the reference compare equal to
    /// null, so this runs once.
    /// </summary>
    protected override void UpdateImpl()
    {
        if (_tutorialTextboxScreen != null && _tutorialTextboxScreen.IsDone())
        {
            BlockBack(status: false);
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
    /// Labels and badges are filled in first, and the base entry logic runs last.
    /// </summary>
    private void SetupUIs()
    {
        if (_backButton != null)
        {
            Utils.SetActive(_backButton.gameObject, !GameStatus.Instance.ShowNeedBadgeUnlockBonus || _notFirstTimeBonusLocked);
            BlockBack(GameStatus.Instance.ShowNeedBadgeUnlockBonus && !_notFirstTimeBonusLocked);
        }
        if (_continueButton != null)
        {
            Utils.SetActive(_continueButton.gameObject, status: false);
        }
        // LabelFit, when present, resizes the label after its text changes.
        _adventureTextLabel.text = NameLookup.GetAdventureName(GameStatus.Instance._selectedAdventure.GetValueOrDefault());
        LabelFit component = _adventureTextLabel.GetComponent<LabelFit>();
        if (component != null)
        {
            component.UpdateSize();
        }
        for (int i = 0; i < _badgeSprites.Length; i++)
        {
            SetupBadge(i);
        }
        SelectBadge(0);
        base.EnterImpl();
    }

    /// <summary>
    /// Badge ID = adventure * 10 + slot. An unlocked badge uses "Badge" plus its 1-based ID padded
    /// to three digits (ID 7 becomes "Badge008") and plays its sparkle. A locked badge uses a
    /// hidden sprite for its shape and stops its sparkle.
    /// </summary>
    private void SetupBadge(int badgeIndex)
    {
        int badgeNumber = (int)GameStatus.Instance._selectedAdventure.GetValueOrDefault() * CELLS_PER_ADVENTURE + badgeIndex;
        Badge badge = BadgeManager.Instance._badgeData.GetBadge((BadgeID)badgeNumber);
        if (GameStatus.Instance.BadgeTracker.IsBadgeUnlocked(badge._badgeID))
        {
            _badgeSprites[badgeIndex]._target.atlas = _badgeAtlases[NameLookup.GetBadgeAtlaseByIndex(badgeNumber)];
            _badgeSprites[badgeIndex]._activatedSprite = "Badge" + (badgeNumber + 1).ToString("D3");
            _badgeSprites[badgeIndex]._disabledSprite = "Badge" + (badgeNumber + 1).ToString("D3");
            _badgeSprites[badgeIndex]._normalSprite = "Badge" + (badgeNumber + 1).ToString("D3");
            // A null sparkle array or empty slot is skipped. A non-null array must cover every
            // badge slot.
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
    /// Waits a frame and reads the slot index from the button's message data. It then resets the
    /// button and broadcasts Deactivate with it.
    /// </summary>
    public System.Collections.IEnumerator OnBadgeClick(Button sender)
    {
        yield return null;
        int badgeIndex = int.Parse(sender._messageData);
        SelectBadge(badgeIndex);
        sender.ResetPressed();
        BroadcastMessage("Deactivate", sender);
    }

    private void SelectBadge(int badgeIndex)
    {
        // Remembered for ShowBadgeDebugInfo, which builds or restores the text for this slot.
        _selectedBadgeIndex = badgeIndex;
        int badgeNumber = (int)GameStatus.Instance._selectedAdventure.GetValueOrDefault() * CELLS_PER_ADVENTURE + badgeIndex;
        Badge badge = BadgeManager.Instance._badgeData.GetBadge((BadgeID)badgeNumber);
        _highlightedBadgeSprite.spriteName = NameLookup.GetBadgeHighlightSpriteName(badge._badgeShape);
        // The scale is saved before reparenting under the badge and restored afterwards.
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
            _badgeTextLabel.text = badge._description + GetBadgeProgress(badge);
        }
        LabelFit component = _badgeTextLabel.GetComponent<LabelFit>();
        if (component != null)
        {
            component.UpdateSize();
        }
    }

    /// <summary>
    /// Wraps non-empty progress as " (text)"; empty progress adds nothing.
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
    /// Builds a multi-line dump of the tracker's counters for the selected adventure. It lists the
    /// adventure totals, each of its three treks' critter counts, and the results of each trek's
    /// five stands. Adventure index a covers treks 3a to 3a+2, so a = 1 reads treks 3, 4 and 5 and
    /// produces 15 stand lines. TrekStats and StandStats must have entries at those indices.
    /// </summary>
    private string GetBadgeTrackerDebugInfoString(Badge badge)
    {
        int adventureIndex = (int)GameStatus.Instance._selectedAdventure.GetValueOrDefault();
        int treksPerAdventure = 3;
        int standsPerTrek = 5;
        string adventureInfo = string.Empty;
        adventureInfo = adventureInfo + " ( " + GameStatus.Instance.BadgeTracker.AdventureStats[adventureIndex]._numBuckKilled + " ) Buck Killed,  ( " + GameStatus.Instance.BadgeTracker.AdventureStats[adventureIndex]._numResourceCollected + " )  Resources,  ( " + GameStatus.Instance.BadgeTracker.AdventureStats[adventureIndex]._numSpecificCritterKilled + " )  Spec Critter = " + GameStatus.Instance.BadgeTracker.GetAdvSpecificCritter(GameStatus.Instance._selectedAdventure.GetValueOrDefault()) + " \n ";
        string trekInfo = "==Trek Stats:== #Critter Killed: ";
        string standInfo = "==Stand Stats:== [Finish Play?] | [1st] | [2nd] | [Big Buck] Killed\n";
        for (int i = treksPerAdventure * adventureIndex; i < treksPerAdventure * adventureIndex + treksPerAdventure; i++)
        {
            trekInfo = trekInfo + " Trek " + i + ": " + GameStatus.Instance.BadgeTracker.TrekStats[i]._numCritterKilled + " | ";
            for (int j = 0; j < standsPerTrek; j++)
            {
                standInfo = standInfo + " Trek " + i + ", Stand " + j + " : ";
                standInfo = standInfo + GameStatus.Instance.BadgeTracker.StandStats[i][j]._standFinishPlay + " | " + GameStatus.Instance.BadgeTracker.StandStats[i][j]._stand1stBuckKilled + " | " + GameStatus.Instance.BadgeTracker.StandStats[i][j]._stand2ndBuckKilled + " | " + GameStatus.Instance.BadgeTracker.StandStats[i][j]._stand3rdBuckKilled + "\n";
            }
        }
        return adventureInfo + trekInfo + "\n" + standInfo;
    }

    /// <summary>
    /// Sent up by BadgesDebugMenuTrigger: shows the tracker's debug info for the selected badge in
    /// the badge text, or puts the badge's own text back.
    /// </summary>
    public void ShowBadgeDebugInfo(bool show)
    {
        if (show)
        {
            // Uses the slot stored by the last SelectBadge call.
            int badgeNumber = (int)GameStatus.Instance._selectedAdventure.GetValueOrDefault() * CELLS_PER_ADVENTURE + _selectedBadgeIndex;
            _badgeTextLabel.text = GetBadgeTrackerDebugInfoString(BadgeManager.Instance._badgeData.GetBadge((BadgeID)badgeNumber));
        }
        else
        {
            // Reselecting the same slot restores the normal description and places the highlight
            // again.
            SelectBadge(_selectedBadgeIndex);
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
