/*
 * Shows the badges unlocked in the last trek or bonus-only session as one step of the summary
 * report. StateBeginImpl reads the tracker for the current game mode and goes straight on to the
 * bonus game summary when nothing was unlocked; otherwise it fills the badge buttons and runs
 * DoBadgesSummary. That coroutine slams each badge in. Outside the first-play tutorial it also
 * adds one loyalty progress star per badge, and when progress reaches BADGES_PER_LEVEL it plays a
 * level-up animation, a popup and an ad. In the tutorial, StateUpdateImpl steps through a chain of
 * textbox pages, starting the HUD flash and the star slam along the way. StateFinished is set when
 * the summary or the tutorial ends, and it gates badge clicks.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BadgeSummaryState : SummaryReportState
{
    private static string MENU_TITLE_NAME = "Badges";

    private static float SLAM_IN_WAIT_TIME = 0.25f;

    private static int NUM_BADGES_PER_LINE = 5;
    /// <summary>
    /// Local y used for every badge when there are at most NUM_BADGES_PER_LINE of them.
    /// </summary>
    private static float ONE_LINE_BADGE_Y = 120f;
    /// <summary>
    /// Row y positions for more than NUM_BADGES_PER_LINE badges: indexes 0 to 4 go to y 160 and
    /// index 5 onward to y 0.
    /// </summary>
    private static float[] TWO_LINES_BADGE_Y = new float[2] { 160f, 0f };
    /// <summary>
    /// Cached count of unlockedBadges, used as the loop bound in InitUI and OnBadgeButtonClicked.
    /// </summary>
    private int numBadges;

    private TutorialTextboxScreen _tutorialTextboxScreen;
    private GameObject _inputBlocker;
    /// <summary>
    /// Working copies of the loyalty level and star progress, advanced locally as stars slam in and
    /// pushed to the HUD. LoyaltySystem itself is only resynced through CalculateLevel once the
    /// animation is done.
    /// </summary>
    private int _currentLvl;
    private int _currentProgress;
    private List<BadgeID> unlockedBadges = new List<BadgeID>();


    //
    // State functions
    //
    protected override void StateBeginImpl()
    {
        unlockedBadges = new List<BadgeID>();

        _stateManager.DisableAll();

        if (GameStatus.Instance.CurrentGameMode == GameMode.BonusOnly)
        {
            unlockedBadges = GameStatus.Instance.BonusOnlySummaryTracker.GetUnlockedBadges();
        }
        else
        {
            unlockedBadges = GameStatus.Instance.TrekSummaryTracker.GetUnlockedBadges();
        }
        numBadges = unlockedBadges.Count;
        
        if (numBadges == 0)
        {
            // With no badges the state is left at once, but MoveToNextStateImpl still recalculates
            // the loyalty level and marks the first trek finished.
            MoveToNextStateImpl();
        }
        else
        {
            InitUI();
            StartCoroutine("DoBadgesSummary");
        }
    }

    //
    // UI
    //
    private void InitUI()
    {
        // The progress star stays hidden until the first star slam places it.
        _stateManager._srUIWidgets._lvlProgress.enabled = false;
        _currentLvl = LoyaltySystem.Instance.GetLvl();
        _currentProgress = LoyaltySystem.Instance.GetLvlProgress();

        _stateManager._badgeSummaryPanel.SetActive(true);
        _stateManager._srUIWidgets._menuTitleHeader.text = MENU_TITLE_NAME;
        _stateManager._srUIWidgets._descriptionText.enabled = true;
        _stateManager._srUIWidgets._descriptionBackground.enabled = true;
        _stateManager._srUIWidgets._descriptionText.text = string.Empty;
        // Each unlocked badge needs a matching widget in _badges; more badges than widgets throws
        // an index exception.
        for (int i = 0; i < numBadges; i++)
        {
            //Show the unlocked badge
            int spriteNumber = (int) unlockedBadges[i] + 1;
            string unlockedBadgeName = "Badge" + spriteNumber.ToString("D3");
            Badge.BadgeShape badgeShape = BadgeManager.Instance._badgeData.GetBadge(unlockedBadges[i])._badgeShape;
            _stateManager._srUIWidgets._badges[i].GetComponent<BadgeButtonBackgrounds>().SetUnlockedBackground(_stateManager._badgeAtlases[NameLookup.GetBadgeAtlaseByIndex(spriteNumber - 1)], unlockedBadgeName);
            _stateManager._srUIWidgets._badges[i].GetComponent<BadgeButtonBackgrounds>().SetSelectedBackground(NameLookup.GetBadgeHighlightSpriteName(badgeShape));
            _stateManager._srUIWidgets._badges[i].GetComponent<Button>()._normalSprite = unlockedBadgeName;
            _stateManager._srUIWidgets._badges[i].GetComponent<Button>()._activatedSprite = unlockedBadgeName;
            _stateManager._srUIWidgets._badges[i].enabled = true;
            _stateManager._srUIWidgets._badges[i].Enter();
        }
    }

    //
    // Coroutines
    //
    private IEnumerator DoBadgesSummary()
    {
        int unlockedIndex = 0;
        AudioManager.Instance.PlaySound("YouEarnedABadge");
        // The level-up ad is fetched ahead of time and shown only if a level is gained during the
        // star slams.
        GameStatus.Instance.NativeXSystem.FetchAd(NativeXAdPlacement.PLAYERLEVELUP);
        yield return new WaitForSeconds(0.5f);

        foreach (var unlockedBadgeID in unlockedBadges)
        {
            // Layout example: 4 badges all sit at y 120. With 7 badges, indexes 0 to 4 go to y 160
            // and indexes 5 and 6 go to y 0.
            if (unlockedBadges.Count <= NUM_BADGES_PER_LINE)
            {
                Vector3 pos = _stateManager._srUIWidgets._badges[unlockedIndex].transform.localPosition;
                _stateManager._srUIWidgets._badges[unlockedIndex].transform.localPosition = new Vector3(pos.x, ONE_LINE_BADGE_Y, pos.z);
            }
            else
            {
                Vector3 pos = _stateManager._srUIWidgets._badges[unlockedIndex].transform.localPosition;
                if (unlockedIndex < NUM_BADGES_PER_LINE)
                {
                    _stateManager._srUIWidgets._badges[unlockedIndex].transform.localPosition = new Vector3(pos.x, TWO_LINES_BADGE_Y[0], pos.z);
                }
                else
                {
                    _stateManager._srUIWidgets._badges[unlockedIndex].transform.localPosition = new Vector3(pos.x, TWO_LINES_BADGE_Y[1], pos.z);
                }
            }
            _stateManager._srUIWidgets._badges[unlockedIndex].enabled = true;
            _stateManager._srUIWidgets._badges[unlockedIndex].GetComponent<BadgeButtonBackgrounds>().ShowUnSelectUnlocked();
            // Enabling TweenScale plays the slam-in scale animation for this badge.
            _stateManager._srUIWidgets._badges[unlockedIndex].GetComponent<TweenScale>().enabled = true;
            AudioManager.Instance.PlaySound("SlamInBell");
            // The description always shows the badge that slammed in most recently.
            _stateManager._srUIWidgets._descriptionText.text = BadgeManager.Instance._badgeData.GetBadge(unlockedBadgeID)._unlockedDescription;
            unlockedIndex++;

            //Star slam when the starts are spread out
            yield return new WaitForSeconds(SLAM_IN_WAIT_TIME);
            // In the tutorial no stars are added here; OnboardingStarSlam adds them later, when
            // the tutorial pages reach that point.
            if (!TimeToShowBadgeTutorial())
            {
                // The star is moved onto the HUD slot for the current progress before it scales
                // in.
                Transform progressTransform = _stateManager._loyalHud.GetProgressTransform(_currentProgress);
                _stateManager._srUIWidgets._lvlProgress.transform.localPosition = progressTransform.localPosition;
                _stateManager._srUIWidgets._lvlProgress.enabled = true;

                TweenScale tScale = _stateManager._srUIWidgets._lvlProgress.GetComponent<TweenScale>();
                if (tScale != null)
                {
                    tScale.to = _stateManager._srUIWidgets._lvlProgress.transform.localScale;
                    // The tween starts at four times the star's x and y scale and shrinks to its
                    // current scale, with z left as it is. Reset rewinds the tween so it replays
                    // from the start.
                    tScale.from = new Vector3(tScale.to.x * 4f,
                                              tScale.to.y * 4f,
                                              tScale.to.z);
                    tScale.Reset();
                    tScale.enabled = true;
                }

                AudioManager.Instance.PlaySound("StarSlam");
                yield return new WaitForSeconds(SLAM_IN_WAIT_TIME);

                // The star lands by filling the next slot in the HUD; the star sprite is then
                // hidden again.
                _currentProgress++;
                _stateManager._loyalHud.UpdateLvl(_currentLvl, _currentProgress);
                yield return new WaitForSeconds(0.1f);
                _stateManager._srUIWidgets._lvlProgress.enabled = false;

                // if level up, play an animation and then reset the progress star positions
                if (_currentProgress == LoyaltySystem.BADGES_PER_LEVEL)
                {
                    _currentLvl++;
                    // Progress goes back to 0 only below the highest level. At the highest level
                    // it stays full, so further badges push _currentProgress past BADGES_PER_LEVEL
                    // and this branch does not run again.
                    if (_currentLvl < LoyaltySystem.Instance.GetHighestLvl())
                    {
                        _currentProgress = 0;
                    }
                    yield return StartCoroutine(_stateManager._loyalHud.AnimateLvlUp());


                    // Waits for the level-up popup to close, polling every 0.5 s until the Unity
                    // object reports destroyed.
                    LoyaltyPopup loyaltyPopup = Instantiate(Resources.Load("LoyaltyPopupNoBackground", typeof(LoyaltyPopup)) as LoyaltyPopup) as LoyaltyPopup;
                    loyaltyPopup.SetupPopup(_currentLvl, _currentProgress);
                    while (loyaltyPopup)
                    {
                        yield return new WaitForSeconds(0.5f);
                    }

                    yield return new WaitForSeconds(0.5f);
                    GameStatus.Instance.NativeXSystem.ShowAd(NativeXAdPlacement.PLAYERLEVELUP);

                    // Redraws the HUD with the post-level-up values, such as progress reset to 0.
                    _stateManager._loyalHud.UpdateLvl(_currentLvl, _currentProgress);
                }
            }
        }

        // Syncs the real loyalty level and clears the level-up flag. The tutorial path does this
        // at its Loyalty2 page instead.
        if (!TimeToShowBadgeTutorial())
        {
            LoyaltySystem.Instance.CalculateLevel();
            _stateManager._loyalHud.UpdateLabel();
            
            LoyaltySystem.Instance.DidLvlIncrease = false;
        }

        if (unlockedIndex > 0)
        {
            // Highlights the last badge, matching the description text left showing from the loop.
            _stateManager._srUIWidgets._badges[unlockedIndex - 1].GetComponent<BadgeButtonBackgrounds>().ShowSelectUnlocked();
        }

        // BADGE SUMMARY TUTORIAL VERSION
        if (TimeToShowBadgeTutorial())
        {
            // In the tutorial, StateFinished and the skip button are left to StateUpdateImpl after
            // the last page.
            StartCoroutine("DoBadgesTutorial");
        }
        else //NORMAL VERSION
        {
            _stateManager.ShowSkipButton(true);
            StateFinished = true;
        }
    }

    // BADGE TUTORIAL
    private IEnumerator DoBadgesTutorial()
    {
        // Creates the textbox whose IsDone is polled by StateUpdateImpl, plus an input blocker
        // over the screen; both are destroyed when the final page ends.
        _tutorialTextboxScreen = Instantiate(Resources.Load("TutorialTextboxScreen", typeof(TutorialTextboxScreen)) as TutorialTextboxScreen) as TutorialTextboxScreen;
        _tutorialTextboxScreen.SetTutorialText(TutorialTextID.Trek1Stand5Badge);
        _tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.Yeah);
        _inputBlocker = Instantiate(Resources.Load("InputBlocker", typeof(GameObject))) as GameObject;

        yield return null;
    }

    // Only call this when we are not in the bonus only mode
    private bool TimeToShowBadgeTutorial()
    {
        // True on first play when the trek tracker has no BonusID value.
        return GameStatus.Instance.FirstTimePlay && !GameStatus.Instance.TrekSummaryTracker.BonusID.HasValue;
    }


    /// <summary>
    /// Cleanup when the state ends
    /// </summary>
    protected override void StateEndImpl()
    {
        // Stops pending slams, popups and flashes so none of them run after the state is left.
        StopAllCoroutines();
        StateFinished = true;
    }

    /// <summary>
    /// Update function for the state
    /// </summary>
    protected override void StateUpdateImpl()
    {
        // Each finished page queues the next one: Trek1Stand5Badge, UnlockBonus, BadgeMenu,
        // Loyalty1, Loyalty2, Loyalty3, and then the state ends.
        if (_tutorialTextboxScreen != null && _tutorialTextboxScreen.IsDone())
        {
            if (_tutorialTextboxScreen.CurrentTutorialTextID == TutorialTextID.Trek1Stand5Badge)
            {
                _tutorialTextboxScreen.ResetTimer();
                _tutorialTextboxScreen.SetTutorialText(TutorialTextID.Trek1Stand5BadgeUnlockBonus);
            }
            else if (_tutorialTextboxScreen.CurrentTutorialTextID == TutorialTextID.Trek1Stand5BadgeUnlockBonus)
            {
                _tutorialTextboxScreen.ResetTimer();
                _tutorialTextboxScreen.SetTutorialText(TutorialTextID.Trek1Stand5BadgeMenu);
            }
            else if (_tutorialTextboxScreen.CurrentTutorialTextID == TutorialTextID.Trek1Stand5BadgeMenu)
            {
                _tutorialTextboxScreen.ResetTimer();
                _tutorialTextboxScreen.SetTutorialText(TutorialTextID.Trek1Stand5Loyalty1);
                // The loyalty HUD blinks while the first loyalty page is shown.
                StartCoroutine(LoyaltyHUDFlash());
            }
            else if (_tutorialTextboxScreen.CurrentTutorialTextID == TutorialTextID.Trek1Stand5Loyalty1)
            {
                _tutorialTextboxScreen.ResetTimer();
                _tutorialTextboxScreen.SetTutorialText(TutorialTextID.Trek1Stand5Loyalty2);
                StopCoroutine("LoyaltyHUDFlash");
                // Forces the HUD visible, since the flash may have left it hidden.
                Utils.SetActive(_stateManager._loyalHud.gameObject, true);
                _stateManager._loyalHud.UpdateLabel();

                // Adds the loyalty stars for the badges that the normal path skipped during the
                // tutorial.
                StartCoroutine(OnboardingStarSlam());
            }
            else if (_tutorialTextboxScreen.CurrentTutorialTextID == TutorialTextID.Trek1Stand5Loyalty2)
            {
                _tutorialTextboxScreen.ResetTimer();
                _tutorialTextboxScreen.SetTutorialText(TutorialTextID.Trek1Stand5Loyalty3);
                StopCoroutine("OnboardingStarSlam");
                // Hides the star and resyncs the real loyalty level, as the normal path does once
                // its loop ends.
                _stateManager._srUIWidgets._lvlProgress.enabled = false;
                LoyaltySystem.Instance.CalculateLevel();
                _stateManager._loyalHud.UpdateLabel();

                LoyaltySystem.Instance.DidLvlIncrease = false;
            }
            else if (_tutorialTextboxScreen.CurrentTutorialTextID == TutorialTextID.Trek1Stand5Loyalty3)
            {
                // Last page: the state can finish, and the textbox and input blocker are
                // destroyed.
                _stateManager.ShowSkipButton(true);
                StateFinished = true;
                DestroyImmediate(_tutorialTextboxScreen.gameObject);
                DestroyImmediate(_inputBlocker);
            }
            else
            {
                // Fallback for an unexpected page ID, which ends the tutorial the same way as the
                // last page.
                Debug.Log("Should not go into this block.");
                _stateManager.ShowSkipButton(true);
                StateFinished = true;
                DestroyImmediate(_tutorialTextboxScreen.gameObject);
                DestroyImmediate(_inputBlocker.gameObject);
            }
        }
    }

    // blink the loyalty meter
    private IEnumerator LoyaltyHUDFlash()
    {
        // Four blinks at 0.25 s steps, about 2 s in total, ending with the HUD visible and its
        // label refreshed.
        Utils.SetActive(_stateManager._loyalHud.gameObject, true);
        _stateManager._loyalHud.UpdateLabel();
        yield return new WaitForSeconds(0.25f);
        Utils.SetActive(_stateManager._loyalHud.gameObject, false);
        yield return new WaitForSeconds(0.25f);
        Utils.SetActive(_stateManager._loyalHud.gameObject, true);
        _stateManager._loyalHud.UpdateLabel();
        yield return new WaitForSeconds(0.25f);
        Utils.SetActive(_stateManager._loyalHud.gameObject, false);
        yield return new WaitForSeconds(0.25f);
        Utils.SetActive(_stateManager._loyalHud.gameObject, true);
        _stateManager._loyalHud.UpdateLabel();
        yield return new WaitForSeconds(0.25f);
        Utils.SetActive(_stateManager._loyalHud.gameObject, false);
        yield return new WaitForSeconds(0.25f);
        Utils.SetActive(_stateManager._loyalHud.gameObject, true);
        _stateManager._loyalHud.UpdateLabel();
        yield return new WaitForSeconds(0.25f);
        Utils.SetActive(_stateManager._loyalHud.gameObject, false);
        yield return new WaitForSeconds(0.25f);
        Utils.SetActive(_stateManager._loyalHud.gameObject, true);
        _stateManager._loyalHud.UpdateLabel();
    }

    private IEnumerator OnboardingStarSlam()
    {
        // One star per unlocked badge, using the same steps as the normal path but without
        // level-up handling.
        for (int i = 0; i < unlockedBadges.Count; i ++)
        {
            Transform progressTransform = _stateManager._loyalHud.GetProgressTransform(_currentProgress);
            _stateManager._srUIWidgets._lvlProgress.transform.localPosition = progressTransform.localPosition;
            _stateManager._srUIWidgets._lvlProgress.enabled = true;

            TweenScale tScale = _stateManager._srUIWidgets._lvlProgress.GetComponent<TweenScale>();
            if (tScale != null)
            {
                tScale.to = _stateManager._srUIWidgets._lvlProgress.transform.localScale;
                tScale.from = new Vector3(tScale.to.x * 4f,
                                          tScale.to.y * 4f,
                                          tScale.to.z);
                tScale.Reset();
                tScale.enabled = true;
            }

            AudioManager.Instance.PlaySound("StarSlam");


            yield return new WaitForSeconds(SLAM_IN_WAIT_TIME);

            _currentProgress++;
            _stateManager._loyalHud.UpdateLvl(_currentLvl, _currentProgress);
            yield return new WaitForSeconds(0.1f);
            _stateManager._srUIWidgets._lvlProgress.enabled = false;
        }
    }

    /// <summary>
    /// Disable all the game objects in this state
    /// </summary>
    public override void StateDisableAll()
    {
    }

    /// <summary>
    /// Go to the next state from the text box state
    /// </summary>
    protected override void MoveToNextStateImpl()
    {
        // Reaching this point on first play marks the first trek as finished.
        if(GameStatus.Instance.FirstTimePlay)
        {
            GameStatus.Instance._finishedFirstTrek = true;
        }

		_stateManager.ShowSkipButton(false);
        StateDisableAll();
        StopAllCoroutines();
        // Repeats the loyalty resync so that the zero-badge path, which never ran the coroutine,
        // also leaves the level current.
        LoyaltySystem.Instance.CalculateLevel();
        _stateManager._loyalHud.UpdateLabel();
        LoyaltySystem.Instance.DidLvlIncrease = false;
        _stateManager.SetState(_stateManager._bonusGameSummaryState);
    }

    //
    // EVENT HANDLERS
    //
    public override void OnBadgeButtonClicked(Button sender)
    {
        // Clicks are ignored until the summary or the tutorial has finished.
        if (StateFinished)
        {
            // The button's message data is parsed as the badge index; a non-numeric value makes
            // int.Parse throw.
            _stateManager._srUIWidgets._descriptionText.text = BadgeManager.Instance._badgeData.GetBadge(unlockedBadges[int.Parse(sender._messageData)])._unlockedDescription;

            // Clears every highlight first so only the clicked badge shows as selected.
            for (int i = 0; i < numBadges; i++)
            {
                _stateManager._srUIWidgets._badges[i].GetComponent<BadgeButtonBackgrounds>().ShowUnSelectUnlocked();
            }
            _stateManager._srUIWidgets._badges[int.Parse(sender._messageData)].GetComponent<BadgeButtonBackgrounds>().ShowSelectUnlocked();
        }
    }
}
