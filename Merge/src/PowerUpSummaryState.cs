/*
 * Runs the power-up step of the post-trek summary. It reads the power-ups unlocked this trek and
 * shows their icons, and a coroutine reveals them one at a time with a sound and a description
 * line. With none unlocked it goes straight to the coin summary. StateFinished is set when the
 * reveal ends or the state is ended early, and clicking an icon to re-read its name works only
 * after that.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PowerUpSummaryState : SummaryReportState
{
    private static string MENU_TITLE_NAME = "Power Ups";
    private static string YOU_UNLOCKED = "You unlocked ";
    private static string EXCLAMATION = "!";
    /// <summary>
    /// The gap between reveals; three power-ups take 0.5 + 3 x 0.25 = 1.25 seconds before the skip
    /// button shows.
    /// </summary>
    private static float SLAM_IN_WAIT_TIME = 0.25f;

    private int numPowerUps;

    private List<PowerUpID> unlockedPowerUps = new List<PowerUpID>();

    public PowerUpSummaryState()
    {
    }
    
    protected override void StateBeginImpl()
    {
        unlockedPowerUps = new List<PowerUpID>();

        _stateManager.DisableAll();

        unlockedPowerUps = GameStatus.Instance.TrekSummaryTracker.GetUnlockedPowerUps();
        numPowerUps = unlockedPowerUps.Count;

        // With nothing to show, this step is skipped before any UI is set up.
        if (0 == numPowerUps)
        {
            MoveToNextStateImpl();
            return;
        }

        InitUI();

        StartCoroutine("DoPowerUpsSummary");
    }

    void InitUI()
    {
        _stateManager._srUIWidgets._menuTitleHeader.text = MENU_TITLE_NAME;

        _stateManager._powerUpSummaryPanel.SetActive(true);

        _stateManager._srUIWidgets._descriptionText.enabled = true;
        _stateManager._srUIWidgets._descriptionBackground.enabled = true;
        
        _stateManager._srUIWidgets._descriptionText.text = string.Empty;

        // Assumes the widget array has at least as many slots as unlocked power-ups. Slot i shows
        // power-up i, with the same sprite for its normal and activated states.
        for (int i = 0; i < numPowerUps; i++)
        {
            string spriteName = NameLookup.GetPowerUpSpriteName(unlockedPowerUps[i]);
            _stateManager._srUIWidgets._powerUps[i].enabled = true;
            _stateManager._srUIWidgets._powerUps[i].GetComponent<Button>()._normalSprite = spriteName;
            _stateManager._srUIWidgets._powerUps[i].GetComponent<Button>()._activatedSprite = spriteName;
            _stateManager._srUIWidgets._powerUps[i].Enter();
        }
    }

    IEnumerator DoPowerUpsSummary()
    {
        int unlockedIndex = 0;
        
        AudioManager.Instance.PlaySound("YouUnlockedAPowerUp");

        yield return new WaitForSeconds(0.5f);

        foreach (PowerUpID unlockedPowerUpID in unlockedPowerUps)
        {
            _stateManager._srUIWidgets._powerUps[unlockedIndex].enabled = true;
            _stateManager._srUIWidgets._powerUps[unlockedIndex].GetComponent<BadgeButtonBackgrounds>().ShowUnSelectUnlocked();
            // Enabling the tween starts the icon's scale animation.
            _stateManager._srUIWidgets._powerUps[unlockedIndex].GetComponent<TweenScale>().enabled = true;

            AudioManager.Instance.PlaySound("SlamInBell");
            
            _stateManager._srUIWidgets._descriptionText.text = 
                YOU_UNLOCKED + " " + GameStatus.Instance.PowerUpManager.PowerUpName(unlockedPowerUpID) + EXCLAMATION;
            
            // Keeps the widget slot in step with the position in the list.
            unlockedIndex++;   
            
            //Wait until the popping bell sounds, then pop off the next power up
            yield return new WaitForSeconds(SLAM_IN_WAIT_TIME);
        }

        // The skip button appears only after every power-up has been revealed.
        _stateManager.ShowSkipButton(true);

        
        StateFinished = true;
    }

    protected override void StateEndImpl()
    {
        // Cuts the reveal short; setting StateFinished lets icon clicks update the description.
        StopAllCoroutines();
        
        StateFinished = true;
    }

    protected override void StateUpdateImpl()
    {
    }

    public override void StateDisableAll()
    {
    }

    protected override void MoveToNextStateImpl()
    {
        _stateManager.ShowSkipButton(false);
        StateDisableAll();
        StopAllCoroutines();
        // The coin summary always follows this step.
        _stateManager.SetState(_stateManager._coinSummaryState);
    }

    public override void OnPowerUpButtonClicked(Button sender)
    {
        if (StateFinished)
        {
             // The button's message data is parsed as an index into the unlocked list, so each
             // slot's data must hold its own position.
             _stateManager._srUIWidgets._descriptionText.text =
             YOU_UNLOCKED + " " + GameStatus.Instance.PowerUpManager.PowerUpName(unlockedPowerUps[int.Parse(sender._messageData)]) + EXCLAMATION;
        }
    }
}
