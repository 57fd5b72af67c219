/*
 * Shows a text readout for the last played stand and, on the next press, loads either the bonus
 * game or the selected trek.
 */
using UnityEngine;
using P31.Con.Std.CSTypes;

public class TempScoreScreen : MonoBehaviour
{
	public UILabel _tempScoreScreen;

	// Use this for initialization
	void Start () 
	{
		// The label's own text is used as a format string with nine slots, {0} to {8}, filled in
		// the order of the arguments below.
		StandStats stats = GameStatus.Instance.Player.GetLastStandStats();
		if(stats == null)
			Debug.LogWarning("No previously played stand is set");
		else
		{
			_tempScoreScreen.enabled = true;
			_tempScoreScreen.GetComponent<UILabel>().text = string.Format(_tempScoreScreen.GetComponent<UILabel>().text,
			                                                              stats.GetBuckStats(0)._score,
			                                                              stats.GetBuckStats(1)._score,
			                                                              stats.GetBuckStats(2)._score,
			                                                              stats.CritterBonus,
			                                                              (int)stats.GetAccuracy(),
			                                                              stats.GetPerfectSiteEarned() ? "YES" : "NO",
			                                                              stats.GetMarksmanBonusEarned() ? "YES" : "NO",
			                                                              stats.Score,
			                                                              GameStatus.Instance.Player.GetSelectedAdventureStats().GetScore());
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Runs every frame and acts whenever InputHandler reports a last press position.
		if(InputHandler.LastPressPosition() != null)
		{
			// If no trek or stand is selected, the error is logged and the main menu loads
			// instead.
			if(GameStatus.Instance._selectedTrek == null || GameStatus.Instance._selectedStand == null)
			{
				Debug.LogError("TrekID or StandID are not set");
				LoadingIndicator.LoadLevelWithLoadingIndicator("MainMenu");
			}
			else
			{
				AdventureStatus advStatus = GameStatus.Instance.Player.GetSelectedAdventureStatus();
				// _selectedTrek is cast to TrekID, and IsBonusTime decides between the bonus game
				// and the trek.
				if(advStatus.IsBonusTime((TrekID)GameStatus.Instance._selectedTrek))
				{
					GameStatus.Instance.LoadBonusGame();
				}
				else
				{
					GameStatus.Instance.LoadSelectedTrek();
				}
			}
		}
	}

}
