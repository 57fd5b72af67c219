/*
 * Runs the tournament rank reveal. On entry it blocks input, hides Continue and shows random rank
 * numbers, and after 0.1 s it gets the active tournament and asks for a leaderboard refresh.
 * UpdateImpl keeps the random numbers going for at least three seconds, and longer if the refresh
 * has not yet succeeded. After that, ShowFinalRank ticks a few more random values, shows the local
 * entry's real rank and brings back the Continue button. The success callback and the update loop
 * pass control through _refreshLeaderboardDone and _showedFinalRank, and a failed refresh shows a
 * retry/cancel popup instead.
 */
using UnityEngine;
using System.Collections;

public class TournamentRank : Menu
{
    [SerializeField] private Button _continueButton;
    [SerializeField] private UILabel _descriptionLabel;
    [SerializeField] private UILabel _rankLabel;
    [SerializeField] private UILabel _scoreLabel;
    
    /// <summary>
    /// Set in CheckTournamentResult before the refresh is requested; the success callback and
    /// ShowFinalRank both read its LocalLeaderboardEntry, so they rely on that assignment coming
    /// first.
    /// </summary>
    private TournamentEntry _activeTournament = null;
    
    /// <summary>
    /// Only the success branch of _HandleRefreshLeaderboard sets this; once the minimum display
    /// time is used up, UpdateImpl waits on it.
    /// </summary>
    private bool _refreshLeaderboardDone = false;
    /// <summary>
    /// Set in the same frame ShowFinalRank is started, which stops UpdateImpl from starting it a
    /// second time and ends all further random updates.
    /// </summary>
    private bool _showedFinalRank = false;
    
    /// <summary>
    /// Seconds added up from Time.deltaTime while the minimum display runs; at 60 fps the 3 s
    /// minimum is about 180 frames of random numbers.
    /// </summary>
    private float _randomDisplayTimer = 0f;
    
    private float _randomDisplayTime = 3.0f;
    private int _randomRank = -1;
    
    /// <summary>
    /// Number of half-second random ticks before the real rank: 0.5 s first, then 3 × 0.5 s, so the
    /// bell rings 2 s after the reveal starts.
    /// </summary>
    private int _numSlowCountDown = 3;
    
    protected override void EnterImpl()
    {
        base.EnterImpl();
        BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
        
        // Resets the flags, timer and labels, so entering this menu again starts a fresh random
        // display.
        Initialize();
        
        // Both coroutines are started by name; StopAllCoroutines in the failure path can cancel
        // them.
        StartCoroutine("PlayRandomDisplaySFX");
        
        StartCoroutine("CheckTournamentResult");
    }
    
    private IEnumerator PlayRandomDisplaySFX()
    {
        yield return new WaitForSeconds(1.5f);
        AudioManager.Instance.PlaySound("ScoreTallyUp");
    }

    private IEnumerator CheckTournamentResult()
    {
        yield return new WaitForSeconds(0.1f);
        
        _activeTournament = NetworkAccount.Instance.TournamentSystem.GetActiveTournament();
        // The indicator shown here is hidden by _HandleRefreshLeaderboard on both success and
        // failure.
        NetworkIndicator.Instance.Show(string.Empty, string.Empty);
        // The callback arrives later, on success or failure; until then UpdateImpl keeps showing
        // random ranks.
        NetworkAccount.Instance.TournamentSystem.RefreshActiveLeaderboard 
            (new TournamentSystem.TournamentCB(_HandleRefreshLeaderboard), 100);
    }

    private void Initialize()
    {
        _BlockInput(true);
       
        Utils.SetActive(_continueButton.gameObject, false);
        
        _refreshLeaderboardDone = false;
        _randomDisplayTimer = 0f;
        _showedFinalRank = false;

        _rankLabel.text = string.Empty;
        // A placeholder until the success callback writes the real score.
        _scoreLabel.text = "Score: ------";
    }

    protected override void UpdateImpl()
    {
        if (!_showedFinalRank)
        {
            // Each frame picks one of three cases: under the minimum time, it advances the timer
            // and shows a random number; time used up and refresh done, it starts the final reveal
            // once; time used up with no result yet, it keeps showing random numbers without
            // advancing the timer.
            if (_randomDisplayTime > _randomDisplayTimer)
            {
                _randomDisplayTimer += Time.deltaTime;
                UpdateRandomDisplay();
            }
            else if (_refreshLeaderboardDone)
            {
                _showedFinalRank = true;
                // Ends the tally sound started by PlayRandomDisplaySFX before the slow countdown
                // plays its own sounds.
                AudioManager.Instance.StopSound("ScoreTallyUp");
                StartCoroutine("ShowFinalRank");
            }
            else
            {
                // Keep updating random display until the leaderboard refresh comes back.
                UpdateRandomDisplay();
            }
        }
    }

    private void UpdateRandomDisplay()
    {
        // Update with a random number between 0 and 9999
        _randomRank = (int) (Random.value * 10000f);
        // The value is truncated toward zero, so Random.value 0.42317 gives 4231.7 and shows as
        // 4231.
        _rankLabel.text = _randomRank.ToString();
    }

    private IEnumerator ShowFinalRank()
    {
        int countDown = 0;
        yield return new WaitForSeconds(0.5f);
        while (countDown < _numSlowCountDown)
        {
            AudioManager.Instance.PlaySound("ScoreTallyEnd");
            _randomRank = (int) (Random.value * 10000f);
            _rankLabel.text = _randomRank.ToString();
            countDown++;
            
            yield return new WaitForSeconds(0.5f);
        }

        AudioManager.Instance.PlaySound("Bell");
        // Only reached once the refresh has succeeded, because UpdateImpl starts this coroutine
        // only after _refreshLeaderboardDone is true.
        _rankLabel.text = _activeTournament.LocalLeaderboardEntry.Rank.ToString();
        
        yield return new WaitForSeconds(0.5f);
        
        // Display the continue button
        Utils.SetActive(_continueButton.gameObject, true);
        // The success callback has already unblocked input; this runs again after the Continue
        // button is active, so the button is reached too.
        _BlockInput(false);
        
        AudioManager.Instance.PlaySound("RandomVO_Normal");
    }
    
    protected override void ExitImpl()
    {
        base.ExitImpl();
    }

    /// <summary>
    /// Continue handler: it slides the children out, waits 0.6 s for the slide, then asks a parent
    /// to switch to the "TournamentEnd" menu.
    /// </summary>
    private IEnumerator ConfirmResult(Button sender)
    {
        Debug.Log("ConfirmResult Clicked");
        BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
        yield return new WaitForSeconds(0.6f);
        SendMessageUpwards("SwitchMenu", "TournamentEnd");
    }

    private void _HandleRefreshLeaderboard(NetMessages.Status status)
    {
        Debug.Log("_HandleRefreshLeaderboard status = " + status);
        NetworkIndicator.Instance.Hide();
        
        // On success it unblocks input, lets UpdateImpl finish and replaces the score placeholder
        // with the local entry's score.
        if (status == NetMessages.Status.SUCCESS)        {
            _BlockInput(false);
            _refreshLeaderboardDone = true; // Tell the updater to finish up
            _scoreLabel.text = "Score: " + _activeTournament.LocalLeaderboardEntry.Score.ToString();
        }
        else
        {
            // Coroutines are stopped only while the tally sound still plays; the random rank keeps
            // changing, because that runs from UpdateImpl, not from a coroutine.
            if (AudioManager.Instance.IsCurrentlyPlaying("ScoreTallyUp"))
            {
                StopAllCoroutines();
                AudioManager.Instance.StopSound("ScoreTallyUp");
            }
            
            // Retry asks a parent to reload the current menu; Cancel asks it to switch to the main
            // menu.
            ConfirmationPopup confirmation = Object.Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
            confirmation.SetupPopup("We're sorry.  There was a problem retrieving the tournament results.",  //text
                                    TournamentSystem.ConfirmRetryString,                                     //confirm button text
                                    _ConfirmationRetryCallback,                                             //confirm delegate
                                    TournamentSystem.ConfirmCancelString,                                    //cancel button text
                                    _ConfirmationExitCallback);                                             //cancel delegate
        }
    }

    private void _ConfirmationRetryCallback()
    {
        SendMessageUpwards("ReloadCurrentMenu");
    }

    private void _ConfirmationExitCallback()
    {
        SendMessageUpwards("SwitchToMainMenu");
    }

    private void _BlockInput(bool shouldBlock)
    {
        // GetComponentsInChildren is called without includeInactive, so inactive children such as
        // the hidden Continue button are not touched.
        Button[] buttons = GetComponentsInChildren<Button>();
        for (int i = 0; i < buttons.Length; ++i)
        {
            buttons[i]._interactionEnabled = !shouldBlock;
        }
    }
}
