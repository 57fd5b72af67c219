/*
 * Fills the end-of-adventure summary board with figures for the selected adventure, then waits for
 * a press to move on. StateBeginImpl reads the three treks' stats, works out hit percentages with
 * a guard for zero shots, and writes the results into labels whose current text is the format
 * pattern. StateUpdateImpl reacts to a press by asking the score tracker for the adventure's high
 * scores through a callback. A non-null list switches the manager to the score rank state, and a
 * null list loads the main menu scene.
 */
using UnityEngine;

public class BragginBoardState : EndOfAdventureState
{
	public SetLanguageUILabel _trek1Name;
	public SetLanguageUILabel _trek2Name;
	public SetLanguageUILabel _trek3Name;
	public UILabel _trek1Bucks;
	public UILabel _trek2Bucks;
	public UILabel _trek3Bucks;
	public UILabel _trek1Accy;
	public UILabel _trek2Accy;
	public UILabel _trek3Accy;
	public UILabel _totalBucks;
	public UILabel _totalAccy;
	public UILabel _perfectSites;
	public UILabel _longestStreak;
	public UILabel _marksmanAwards;
	public UILabel _doublePerfectBonuses;
	public AudioManager.AudioProperties _completedAdventureAnimal;
	
	protected override void StateBeginImpl()
	{
		// With no adventure selected, no label is filled and the sound is not played.
		if (GameStatus.Instance._selectedAdventure == null)
		{
			Debug.LogError("Adventure Not Set");
			return;
		}
		
		if (!string.IsNullOrEmpty(_completedAdventureAnimal._name))
			AudioManager.Instance.PlaySound (_completedAdventureAnimal);
		
		AdventureStats stats = GameStatus.Instance.Player.GetSelectedAdventureStats();
		// Treks are numbered three per adventure, so adventure value n reads trek ids 3n, 3n+1 and
		// 3n+2; for example, adventure 2 reads treks 6, 7 and 8.
		TrekStats trek1Stat = stats.GetTrekStats((TrekID)((int)GameStatus.Instance._selectedAdventure.Value * 3));
		TrekStats trek2Stat = stats.GetTrekStats((TrekID)((int)GameStatus.Instance._selectedAdventure.Value * 3 + 1));
		TrekStats trek3Stat = stats.GetTrekStats((TrekID)((int)GameStatus.Instance._selectedAdventure.Value * 3 + 2));
		float trek1Accy = 0.0f;
		float trek2Accy = 0.0f;
		float trek3Accy = 0.0f;
		float totalAccy = 0.0f;
		
		// Accuracy is hits over shots as a percentage, and zero shots leaves 0 rather than
		// dividing by zero; 6 hits on 8 shots gives 75.
		if (trek1Stat.Shots != 0)
		{
			trek1Accy = ((float)trek1Stat.Hits / (float)trek1Stat.Shots) * 100.0f;
		}
		
		if (trek2Stat.Shots != 0)
		{
			trek2Accy = ((float)trek2Stat.Hits / (float)trek2Stat.Shots) * 100.0f;
		}
		
		if (trek3Stat.Shots != 0)
		{
			trek3Accy = ((float)trek3Stat.Hits / (float)trek3Stat.Shots) * 100.0f;
		}
		
		// Total accuracy pools hits and shots across all three treks instead of averaging the
		// three percentages: 1 of 1 and 0 of 3 gives 25, not 50.
		if ((trek1Stat.Shots + trek2Stat.Shots + trek3Stat.Shots) != 0)
		{
			totalAccy = ((float)(trek1Stat.Hits + trek2Stat.Hits + trek3Stat.Hits) / (float)(trek1Stat.Shots + trek2Stat.Shots + trek3Stat.Shots)) * 100.0f;
		}
		
		// UILabel replacement...
		_trek1Name._keys[0] = NameLookup.GetTrekState((TrekID)((int)GameStatus.Instance._selectedAdventure.Value * 3));
		_trek1Name.UpdateLanguageText();
		_trek2Name._keys[0] = NameLookup.GetTrekState((TrekID)((int)GameStatus.Instance._selectedAdventure.Value * 3 + 1));
		_trek2Name.UpdateLanguageText();
		_trek3Name._keys[0] = NameLookup.GetTrekState((TrekID)((int)GameStatus.Instance._selectedAdventure.Value * 3 + 2));
		_trek3Name.UpdateLanguageText();
		// Each label's current text is the format string, so it must hold {0}. Once formatted, the
		// text no longer has the placeholder, so a second StateBeginImpl on the same labels would
		// leave the numbers as they are.
		_trek1Bucks.text = string.Format(_trek1Bucks.text, trek1Stat.Hits);
		_trek2Bucks.text = string.Format(_trek2Bucks.text, trek2Stat.Hits);
		_trek3Bucks.text = string.Format(_trek3Bucks.text, trek3Stat.Hits);
		_trek1Accy.text = string.Format(_trek1Accy.text, trek1Accy);
		_trek2Accy.text = string.Format(_trek2Accy.text, trek2Accy);
		_trek3Accy.text = string.Format(_trek3Accy.text, trek3Accy);
		_totalBucks.text = string.Format(_totalBucks.text, trek1Stat.Hits+trek2Stat.Hits+trek3Stat.Hits);
		_totalAccy.text = string.Format(_totalAccy.text, totalAccy);
		_perfectSites.text = string.Format(_perfectSites.text, GameStatus.Instance.Player.GetSelectedAdventureStats().PerfectSites);
		_longestStreak.text = string.Format(_longestStreak.text, GameStatus.Instance.Player.GetSelectedAdventureStats().LongestStreak);
		_marksmanAwards.text = string.Format(_marksmanAwards.text, trek1Stat.MarksmenBonuses+trek2Stat.MarksmenBonuses+trek3Stat.MarksmenBonuses);
		_doublePerfectBonuses.text = string.Format(_doublePerfectBonuses.text, GameStatus.Instance.Player.GetSelectedAdventureStats().DoublePerfects);
	}
	
	protected override void StateEndImpl()
	{
		// nothing to do
	}
	
	protected override void StateUpdateImpl()
	{
		// Any press that InputHandler reports, wherever it lands, starts the move off this board.
		if (InputHandler.LastPressPosition() != null)
		{
			// The state change happens inside the callback, so it waits until the score tracker
			// answers.
			GameStatus.Instance.ScoreTracker.GetAdventureHighScores(GameStatus.Instance._selectedAdventure.Value, highScores =>
		    {
			    if (highScores != null)
			    {
					for (int i = 0; i < highScores.Count; i++)
					{
						if (GameStatus.Instance.Player.GetSelectedAdventureStats().GetScore() >= highScores[i]._score) break;
					}
					
					_stateManager.SetState(_stateManager._scoreRankState);
			    }
			    else
			    {
				    // A null high-score list skips the rank screen and goes straight back to the
				    // main menu.
				    Application.LoadLevel("MainMenu");
			    }
	        }
	   );
		}
	}
}
