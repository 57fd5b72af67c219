/*
 * Fills the post-round standings board and then routes play onward when the skip button is
 * pressed. StateBeginImpl writes each visible slot from the players sorted by GameStatus, hides
 * unused banners, sets the title from whether play is finished and slides the board in.
 * OnSkipButtonClicked runs as a coroutine: it slides everything out, waits, then picks the winner
 * screen, a bonus game or the next get-ready state.
 */
using UnityEngine;
using System.Collections.Generic;

public class BraggingBoardState : TrekState
{
    public UILabel _title;
    public Button _skipButton;
    public List<UILabel> _playerNames = new List<UILabel>();
    public List<UILabel> _playerScores = new List<UILabel>();
    public List<UILabel> _playerBucks = new List<UILabel>();
    public List<GameObject> _boardBanners = new List<GameObject>();

    protected override void StateBeginImpl()
    {
        AudioManager.Instance.ClearQueue(AudioChannel.BGM);                
        int numPlayers = GameStatus.Instance.GetNumberPlayersPTP();
        List<Player> sortedPlayers = GameStatus.Instance.GetPlayersSortedPTP();

        // Slots are driven by the name labels, so _boardBanners, _playerScores and _playerBucks
        // need at least as many entries as _playerNames. Example: four slots and two players fill
        // slots 0 and 1 from sortedPlayers and hide banners 2 and 3.
        for (int i = 0; i < _playerNames.Count; i++)
        {
            if (i >= numPlayers)
            {
                Utils.SetActive(_boardBanners[i], false);
                continue;
            }
            Utils.SetActive(_boardBanners[i], true);
            _playerNames[i].text = sortedPlayers[i].Name;
            _playerNames[i].color = sortedPlayers[i].PlayerColor();

            AdventureStats adventureStats = sortedPlayers[i].GetSelectedAdventureStats();
            // A player with no selected adventure stats still shows a visible slot, with both
            // numbers set to 0.
            if(adventureStats != null)
            {
                _playerScores[i].text = adventureStats.GetScore().ToString();
                _playerBucks[i].text = adventureStats.GetNumBucksKilledInAdventure().ToString();
            }
            else
            {
                _playerScores[i].text = (0).ToString();
                _playerBucks[i].text = (0).ToString();
            }

            // Refit after the name text changes, so a long name is sized to its label when the
            // board slides in.
            LabelFit labelFit = _playerNames[i].gameObject.GetComponent<LabelFit>();
            if(labelFit != null)
                labelFit.UpdateSize();

        }

        if(_title != null)
        {
            if (!GameStatus.Instance.IsPlayFinishedPTP())
            {
                _title.text = "Bragging Board";
            }
            else
            {
                _title.text = "Final Results";
            }
        }

        _skipButton.Enter();

        BroadcastMessage("SlideIn", null, SendMessageOptions.DontRequireReceiver);
    }

    protected override void StateEndImpl()
    {

    }

    public System.Collections.IEnumerator OnSkipButtonClicked(Button sender)
    {
        BroadcastMessage("Exit");
        BroadcastMessage("SlideOut", null, SendMessageOptions.DontRequireReceiver);

        // The 0.75 second pause lets the slide-out run before the next state replaces this one.
        yield return new WaitForSeconds(0.75f);

        // Finished play is checked first, so a finished game goes to the winner state even if a
        // bonus is also due.
        if(GameStatus.Instance.IsPlayFinishedPTP())
        {
            _stateManager.SetStateNoDelay(_stateManager._winnerIsState);
        }
        else if (GameStatus.Instance.IsTimeForBonusPTP())
        {
            GameStatus.Instance.LoadBonusGame();
        }
        else
        {
            _stateManager.SetStateNoDelay(_stateManager._getReadyState);
        }        
    }

    protected override void StateUpdateImpl()
    {

    }
}
