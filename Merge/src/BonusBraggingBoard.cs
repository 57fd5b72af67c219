/*
 * Fills a results board with one row per player from GameStatus's sorted player list and hides the
 * rows beyond the player count; once the board is up, any press loads the bonus game.
 */
using UnityEngine;
using System.Collections.Generic;

public class BonusBraggingBoard : MonoBehaviour
{
    /// <summary>
    /// The four lists are parallel by row index, and each must have at least as many entries as
    /// _playerNames, which sets the row count.
    /// </summary>
    public List<UILabel> _playerNames = new List<UILabel>();
    public List<UILabel> _playerScores = new List<UILabel>();
    public List<UILabel> _playerBucks = new List<UILabel>();
    public List<GameObject> _boardBanners = new List<GameObject>();

    public void SetupBraggingBoard()
    {
        int numberPlayers = GameStatus.Instance.GetNumberPlayersPTP();
        List<Player> sortedPlayers = GameStatus.Instance.GetPlayersSortedPTP();

        // With four rows and two players, rows 0 and 1 are filled from the first two sorted
        // players and rows 2 and 3 are hidden.
        for(int j = 0; j < _playerNames.Count; j++)
        {
            //Non existing player, hide the GameObject
            if(j >= numberPlayers)
            {
                Utils.SetActive(_playerNames[j].gameObject, false);
                Utils.SetActive(_playerScores[j].gameObject, false);
                Utils.SetActive(_playerBucks[j].gameObject, false);
                Utils.SetActive(_boardBanners[j], false);
                continue;
            }
            Utils.SetActive(_playerNames[j].gameObject, true);
            Utils.SetActive(_playerScores[j].gameObject, true);
            Utils.SetActive(_playerBucks[j].gameObject, true);
            Utils.SetActive(_boardBanners[j], true);
            _playerNames[j].text = sortedPlayers[j].Name;
            _playerNames[j].color = sortedPlayers[j].PlayerColor();
            _playerScores[j].text = sortedPlayers[j].GetSelectedAdventureStats().GetScore().ToString();
            _playerBucks[j].text = sortedPlayers[j].GetSelectedAdventureStats().GetNumBucksKilledInAdventure().ToString();
        }
    }

    void Update()
    {
        // Runs every frame, so LoadBonusGame is called on each frame a press position is
        // available, not just once.
        if(InputHandler.LastPressPosition().HasValue) GameStatus.Instance.LoadBonusGame();
    }
}
