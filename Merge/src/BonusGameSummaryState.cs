/*
 * Shows the single bonus game unlocked in this session, read from the tracker for the current game
 * mode. When there is none the state is skipped. Otherwise InitUI fills in the title, the "You
 * unlocked …!" text and the bonus sprite, and DoBonusGameSummary slams the sprite in after a short
 * delay and then enables the skip button. Leaving the state ends the whole report in bonus-only
 * mode and moves on to the power-up summary otherwise.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using B31;

public class BonusGameSummaryState : SummaryReportState
{
    private static string MENU_TITLE_NAME = "Bonus Games";

    private static string YOU_UNLOCKED = "You unlocked ";
    private static string EXCLAMATION = "!";
    private static float SLAM_IN_WAIT_TIME = 0.2f;

    private BonusID? unlockedBonus;

    //
    // State functions
    //
    protected override void StateBeginImpl()
    {
        _stateManager.DisableAll();

        if (GameStatus.Instance.CurrentGameMode == GameMode.BonusOnly)
        {
            unlockedBonus = GameStatus.Instance.BonusOnlySummaryTracker.GetUnlockedBonusGame();
        }
        else
        {
            unlockedBonus = GameStatus.Instance.TrekSummaryTracker.GetUnlockedBonusGame();
        }

        if (!unlockedBonus.HasValue)
        {
            MoveToNextStateImpl();
        }
        else
        {
            InitUI();
            StartCoroutine("DoBonusGameSummary");
        }
    }

    //
    // UI
    //
    private void InitUI()
    {
        _stateManager._srUIWidgets._menuTitleHeader.text = MENU_TITLE_NAME;
        _stateManager._bonusGameSummaryPanel.SetActive(true);
        _stateManager._srUIWidgets._descriptionText.enabled = true;
        _stateManager._srUIWidgets._descriptionBackground.enabled = true;

        _stateManager._srUIWidgets._descriptionText.text = YOU_UNLOCKED + NameLookup.GetBonusName(unlockedBonus.Value) + EXCLAMATION;

        // Atlas choice: integer division by 3 puts enum values 0 to 20 in atlas 0 and values 21
        // and up in atlas 1. Value 20 gives 6, so atlas 0; value 21 gives 7, so atlas 1.
        _stateManager._srUIWidgets._unlockedBonusSprite.atlas = (int)unlockedBonus.Value / 3 <= 6 ? _stateManager._srUIWidgets._bonusAtlases[0] : _stateManager._srUIWidgets._bonusAtlases[1];
        _stateManager._srUIWidgets._unlockedBonusSprite.spriteName = NameLookup.GetBonusSpriteName(unlockedBonus.Value);
    }

    //
    // Coroutines
    //
    private IEnumerator DoBonusGameSummary()
    {
		AudioManager.Instance.PlaySound("YouUnlockedABonusGame");

        // The sprite stays hidden until the delay ends, then scales in with the bell sound.
        yield return new WaitForSeconds(SLAM_IN_WAIT_TIME);
        _stateManager._srUIWidgets._unlockedBonusSprite.enabled = true;
        _stateManager._srUIWidgets._unlockedBonusSprite.GetComponent<TweenScale>().enabled = true;
		AudioManager.Instance.PlaySound("SlamInBell");

        //Enable the next button for this section
        StateFinished = true;

		_stateManager.ShowSkipButton(true);
    }

    /// <summary>
    /// Cleanup when the state ends
    /// </summary>
    protected override void StateEndImpl()
    {
        StopAllCoroutines();
        StateFinished = true;
    }

    /// <summary>
    /// Update function for the state
    /// </summary>
    protected override void StateUpdateImpl()
    {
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
		_stateManager.ShowSkipButton(false);
        StateDisableAll();
        StopAllCoroutines();
        if (GameStatus.Instance.CurrentGameMode == GameMode.BonusOnly)
        {
            // In bonus-only mode the tracker is reset and the report ends through a coroutine
            // started on the state manager rather than on this state.
            GameStatus.Instance.BonusOnlySummaryTracker.Reset();
            _stateManager.StartCoroutine("EndSummaryReport");
        }
        else
        {
            _stateManager.SetState(_stateManager._powerUpSummaryState);
        }
    }
}
