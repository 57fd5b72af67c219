/*
 * Shows pending tournament wins from TournamentSystem.WinnerResults one at a time. Entering takes
 * the first result off that shared list, fills the labels and asks the server to confirm it, with
 * input blocked. A confirmed result awards its prize coins, and UpdateImpl grows a congratulations
 * sprite to full size. The confirm button shrinks it again, and then the menu reloads itself if
 * results remain, or otherwise shows a Facebook post for the best rank and exits to the previous
 * menu. A failed confirm offers a retry or leaving.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TournamentWinner : Menu
{
    /// <summary>
    /// Sprite size in localScale units at scale 1; at scale 0.5 the sprite is 339.5 by 318.
    /// </summary>
    private const float _congratulationsWidth = 679f;
    private const float _congratulationsHeight = 636f;
    /// <summary>
    /// Acts as the lowest animated scale and as the sprite's fixed z scale.
    /// </summary>
    private const float _congratulationsMinScale = 0.00000001f;
    private const float _congratulationsMaxScale = 1f;
    /// <summary>
    /// Scale units per second, so growing from the minimum to 1 takes about 0.2 s.
    /// </summary>
    private const float _congratulationsScaleSpeed = 5f;

    private const string _coinEarnedAudio = "CoinEarned";
    
    [SerializeField] private UILabel _adventureLabel;
    [SerializeField] private UILabel _trekLabel;
    [SerializeField] private UILabel _rankLabel;
    [SerializeField] private UILabel _prizeLabel;
    [SerializeField] private UISprite _congratulationsSprite;
    [SerializeField] private GameObject _buttons;
    [SerializeField] private ParticleSystem _coinParticleSystem;

    private NetMessages.TournamentResult _result;
    private TournamentEntry _tournamentEntry;

    private float _currentScale = _congratulationsMinScale;
    private enum _ScaleState
    {
        None,
        In,
        Out,
    }
    /// <summary>
    /// Starts as In, so the sprite grows even before the confirm reply comes back; a successful
    /// reply resets the scale to the minimum and restarts the growth.
    /// </summary>
    private _ScaleState _scaleState = _ScaleState.In;
    
    /// <summary>
    /// The lowest grade number seen so far, with -1 meaning none; GetOrdinalForRank turns -1 into
    /// "ERROR".
    /// </summary>
    private int _highestRank = -1;
    
    protected override void EnterImpl()
    {
        base.EnterImpl();
        
        // The ad fetched here is shown later, in the Facebook dialog callback.
        GameStatus.Instance.NativeXSystem.FetchAd("TournamentWon");

        if (NetworkAccount.Instance.TournamentSystem.WinnerResults.Count > 0)
        {
            // Must run before ConfirmResult, because it sets the _result whose result_id is sent.
            _InitializeDisplay();
            
            NetworkAccount.Instance.TournamentSystem.ConfirmResult(_result.result_id,
                new TournamentSystem.TournamentCB(_HandleConfirmResult));
            _BlockInput(true);
        }
        else
        {
            SendMessageUpwards("SwitchToPreviousMenu");
        }
    }

    protected override void ExitImpl()
    {
        base.ExitImpl();
    }
    
    protected override void UpdateImpl()
    {
        // Stops the coin sound once CoinManager has finished tallying.
        if (!GameStatus.Instance.CoinManager.IsTallying() && AudioManager.Instance.IsCurrentlyPlaying(_coinEarnedAudio))
        {
            AudioManager.Instance.StopSound(_coinEarnedAudio);
        }

        switch (_scaleState)
        {
            case _ScaleState.In:
                _UpdateScaleIn();
                break;
            case _ScaleState.Out:
                _UpdateScaleOut();
                break;
        }
    }
    
    /// <summary>
    /// Button handler: after one frame it starts the shrink; _UpdateScaleOut then decides where to
    /// go next.
    /// </summary>
    private IEnumerator ConfirmResult(Button sender)
    {
        yield return null;
        _scaleState = _ScaleState.Out;
    }

    private void _InitializeDisplay()
    {
        TournamentSystem tournamentSystem = NetworkAccount.Instance.TournamentSystem;
        _result = tournamentSystem.WinnerResults[0];
        // The result is removed from the shared list here, so the Count check in _UpdateScaleOut
        // sees only the wins still waiting.
        tournamentSystem.WinnerResults.RemoveAt(0);

        _tournamentEntry = new TournamentEntry(_result.tournament);
        
        _adventureLabel.text = NameLookup.GetAdventureName(_tournamentEntry.TournamentDefinition.GetAdventure());
        _trekLabel.text = NameLookup.GetTrekName(_tournamentEntry.TournamentDefinition.GetTrek());
        _rankLabel.text = "Rank: " + _result.grade.ToString();
        // Grade is 1-based and the prize index is 0-based, so grade 1 reads GetPrizeAmount(0).
        _prizeLabel.text = "Prize: " + _tournamentEntry.TournamentDefinition.GetPrizeAmount(((int)_result.grade)-1).ToString();

        // A lower grade is a better place; grades 3 and then 1 leave _highestRank at 1.
        if ((_highestRank == -1) || (_result.grade < _highestRank))
        {
            _highestRank = (int)_result.grade;
        }
    }

    private void _UpdateScaleIn()
    {
        // At a frame time of 0.016 s this adds 0.08 per frame, so the scale reaches 1 after about
        // 13 frames.
        _currentScale += Time.deltaTime * _congratulationsScaleSpeed;
        if (_currentScale >= _congratulationsMaxScale)
        {
            AudioManager.Instance.PlaySound("Explosion");
            _currentScale = _congratulationsMaxScale;
            _scaleState = _ScaleState.None;
            Utils.SetActive(_buttons, true);
            BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
        }

        _congratulationsSprite.transform.localScale = new Vector3(_currentScale*_congratulationsWidth, _currentScale*_congratulationsHeight, _congratulationsMinScale);
    }

    private void _UpdateScaleOut()
    {
        _currentScale -= Time.deltaTime * _congratulationsScaleSpeed;
        if (_currentScale <= _congratulationsMinScale)
        {
            _currentScale = _congratulationsMinScale;
            _scaleState = _ScaleState.None;
            TournamentSystem tournamentSystem = NetworkAccount.Instance.TournamentSystem;
            // If wins remain, the menu reloads to show the next one; only after the last win does
            // the Facebook post appear.
            if (tournamentSystem.WinnerResults.Count > 0)
            {
                StartCoroutine(_ReloadMenu());
            }
            else
            {
                // Runs after the post dialog for any status: it shows the fetched ad, resets the
                // best rank and leaves the menu.
                System.Action<FacebookSystem.FacebookStatus> fbAction = delegate(FacebookSystem.FacebookStatus success)
                {
                    GameStatus.Instance.NativeXSystem.ShowAd("TournamentWon");
                    _highestRank = -1;
                    StartCoroutine(_ExitMenu());
                };
                Dictionary<string, string> search = new Dictionary<string, string>();
                // The "%ordinal" key is filled with the best rank's ordinal text, such as "2nd"
                // for rank 2.
                search.Add("%ordinal", GetOrdinalForRank(_highestRank));
                GameStatus.Instance.FacebookSystem.ShowPostDialogForEvent(FacebookPostInfo.EventType.WonTournament, fbAction, search);
            }
        }
        _congratulationsSprite.transform.localScale = new Vector3(_currentScale*_congratulationsWidth, _currentScale*_congratulationsHeight, _congratulationsMinScale);
    }

    private void _HandleConfirmResult(NetMessages.Status status)
    {
        Debug.Log("_HandleConfirmResult status = " + status);
        NetworkIndicator.Instance.Hide();
            
        // Success restarts the grow animation from the minimum, hides _buttons until it finishes,
        // and awards coins using the same grade-minus-one prize index.
        if (status == NetMessages.Status.SUCCESS)
        {
            _BlockInput(false);
            AudioManager.Instance.PlaySound("Winner");
            _scaleState = _ScaleState.In;
            _currentScale = _congratulationsMinScale;
            // Sets the sprite to the minimum scale on every axis, without the width and height
            // factors, until the next UpdateImpl frame applies them.
            _congratulationsSprite.transform.localScale = new Vector3(_currentScale,_currentScale,_congratulationsMinScale);
            Utils.SetActive(_buttons, false);
            GameStatus.Instance.CoinManager.EarnCoins(_tournamentEntry.TournamentDefinition.GetPrizeAmount(((int)_result.grade) - 1));
            AudioManager.Instance.PlaySound(_coinEarnedAudio);
        }
        else
        {
            // Yes re-sends the confirm through _ConfirmErrorYes; No returns to the previous menu.
            ConfirmationPopup confirmation = Object.Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
            confirmation.SetupPopup("We're sorry.  We've experienced a problem confirming your winners prize.  Don't worry, you'll still get your prize the next time you have network activity!  Try again?",  //text
                "Yes",                                               //confirm button text
                _ConfirmErrorYes,                                       //confirm delegate
                "No",                                              //cancel button text
                _ConfirmErrorNo);                                 //cancel delegate
        }
    }

    private void _ConfirmErrorYes()
    {
        // The indicator is hidden again by _HandleConfirmResult.
        NetworkIndicator.Instance.Show(string.Empty, string.Empty);
        NetworkAccount.Instance.TournamentSystem.ConfirmResult(_result.result_id, 
                new TournamentSystem.TournamentCB(_HandleConfirmResult));
        _BlockInput(true);
    }
    
    private void _ConfirmErrorNo()
    {
        SendMessageUpwards("SwitchToPreviousMenu");
    }
       
    /// <summary>
    /// Slides out and, after 0.75 s, reloads this menu so EnterImpl takes the next pending win.
    /// </summary>
    private IEnumerator _ReloadMenu()
    {
        BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
        yield return new WaitForSeconds(0.75f);
        SendMessageUpwards("ReloadCurrentMenu");
    }
    
    private IEnumerator _ExitMenu()
    {
        BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
        yield return new WaitForSeconds(0.75f);
        SendMessageUpwards("SwitchToPreviousMenu");
    }
    
    private void _BlockInput(bool shouldBlock)
    {
        // Inactive children are skipped, because includeInactive is not passed.
        Button[] buttons = GetComponentsInChildren<Button>();
        for (int i = 0; i < buttons.Length; ++i)
        {
            buttons[i]._interactionEnabled = !shouldBlock;
        }
    }
    
    /// <summary>
    /// Ranks 1 to 3 get their own suffix, -1 gives "ERROR" and any other rank adds "th", so 5 gives
    /// "5th".
    /// </summary>
    private static string GetOrdinalForRank(int rank)
    {
        switch (rank)
        {
            case -1:
                return "ERROR";
            case 1:
                return "1st";
            case 2:
                return "2nd";
            case 3:
                return "3rd";
            default:
                return rank.ToString() + "th";
        }
    }
}
