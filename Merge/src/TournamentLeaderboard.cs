/*
 * Shows a tournament leaderboard one page per TournamentClass, with page-turn buttons and
 * horizontal swipes to move between pages. SetupSinglePageLeaderboard stores whether the player is
 * a prize winner and which class page to show; those values take effect when SetupLeaderBoards
 * next runs, as Start does once. Only prize winners get visible page buttons and swipe paging.
 * Turning a page changes the page index within 0 to the class count minus one and reruns
 * SetupLeaderBoards to refresh the buttons and text.
 */
using System.Collections.Generic;
using UnityEngine;

public class TournamentLeaderboard : MonoBehaviour
{
    public UILabel[] _playerNames;
    public UILabel[] _scores;
    public UILabel[] _bucksKilled;
    public UILabel _currentPlayerName;
    public UILabel _currentPlayerScore;
    public UILabel _currentPlayerBucksKilled;
    public UILabel _currentPlayerRank;
    public SetLanguageUILabel _locationLabel;
    public PageTurnButton _leftButton;
    public PageTurnButton _rightButton;

    /// <summary>
    /// Page index, equal to the int value of a TournamentClass.
    /// </summary>
    int _currentPositionInLeaderboard = 0;

    public bool _open = false;
    public InputSwipeHandler _inputSwipeHandler;

    bool _isPrizeWinner;

    private void Start()
    {
        SetupLeaderBoards();
    }

    /// <summary>
    /// Swipes are read only while the board is open, a swipe handler is set and the player is a
    /// prize winner.
    /// </summary>
    private void Update()
    {
        if(_open && _inputSwipeHandler != null && _isPrizeWinner)
        {
            _inputSwipeHandler.UpdateTouchData();

            if (_inputSwipeHandler.CheckSwipeMovementSpeed())
            {
                // A fast swipe toward +x turns right and one toward -x turns left; both directions
                // are checked on every fast swipe.
                if (_inputSwipeHandler.CheckSwipeDirection(new Vector2(1, 0)))
                {
                    TurnRightPage();
                }
                if (_inputSwipeHandler.CheckSwipeDirection(new Vector2(-1, 0)))
                {
                    TurnLeftPage();
                }
            }
        }
    }
    public void SetupSinglePageLeaderboard(bool isPrizeWinner, TournamentClass tournamentClass)
    {
        _isPrizeWinner = isPrizeWinner;
        // Relies on the TournamentClass values running from 0 in steps of one, since this number
        // is used as the page index.
        _currentPositionInLeaderboard = (int)tournamentClass;
    }
    public void SetupLeaderBoards()
    {
        EnablePageButtons();
        SetLeaderboardText();

        // Non-winners see only the page set here, since both page buttons are hidden and Update
        // ignores their swipes.
        if(!_isPrizeWinner)
        {
            Utils.SetActive(_leftButton.gameObject, false);
            Utils.SetActive(_rightButton.gameObject, false);
        }
        else
        {
            Utils.SetActive(_leftButton.gameObject, true);
            Utils.SetActive(_rightButton.gameObject, true);
        }
    }

    public void TurnRightPage()
    {
        // Stops at the last class. Example: with three classes the pages are 0, 1 and 2, and a
        // right turn on page 2 does nothing.
        if (_currentPositionInLeaderboard < Enum<TournamentClass>.GetValuesCount() - 1)
        {
            _currentPositionInLeaderboard += 1;
            SetupLeaderBoards();
        }
    }

    public void TurnLeftPage()
    {
        if (_currentPositionInLeaderboard > 0)
        {
            _currentPositionInLeaderboard -= 1;
            SetupLeaderBoards();
        }
    }

    /// <summary>
    /// Disables the left button on the first page and the right button on the last; with a single
    /// class both are disabled.
    /// </summary>
    private void EnablePageButtons()
    {
        if (_currentPositionInLeaderboard == 0)        
            _leftButton.SetEnabled(false);        
        else        
            _leftButton.SetEnabled(true);                    

        if (_currentPositionInLeaderboard == Enum<TournamentClass>.GetValuesCount() - 1)
            _rightButton.SetEnabled(false);
        else
            _rightButton.SetEnabled(true);          
    }
    private void SetLeaderboardText()
    {
    }

    private void UnFillLeaderboards()
    {
        _currentPlayerName.text = string.Empty;
        _currentPlayerScore.text = string.Empty;
        _currentPlayerRank.text = string.Empty;
        _currentPlayerBucksKilled.text = string.Empty;

        // The score and bucks arrays are indexed by the same row, so they need at least as many
        // entries as _playerNames.
        for (int a = 0; a < _playerNames.Length; a++)
        {
            _playerNames[a].text = string.Empty;
            _scores[a].text = string.Empty;
            _bucksKilled[a].text = string.Empty;
        }
    }
    private void FillLeaderboards(List<ScoreTracker.HighScoreStats> highScores)
    {
        _currentPlayerName.text = string.Empty;
        _currentPlayerScore.text = string.Empty;
        _currentPlayerBucksKilled.text = string.Empty;
        _currentPlayerRank.text = string.Empty;
        for (int a = 0; a < _playerNames.Length; a++)
        {
            // Rows past the end of the list are blanked, so a short list leaves the rest of the
            // board empty.
            if (a < highScores.Count)
            {
                _playerNames[a].text = highScores[a]._name;
                _scores[a].text = highScores[a]._score.ToString();
            }
            else
            {
                _playerNames[a].text = string.Empty;
                _scores[a].text = string.Empty;
                _bucksKilled[a].text = string.Empty;
            }
        }
    }
}
