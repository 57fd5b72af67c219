/*
 * Shows the selected adventure's animal name and the player's score, plays the rank text, and
 * loads the main menu on the next press.
 */
using UnityEngine;

public class ScoreRankState : EndOfAdventureState
{
	public UILabel _scoreLabel;
	public SetLanguageUILabel _adventureLabel;
	public ActiveText _rankText;
	
	protected override void StateBeginImpl()
	{
		// UILabel replacement...
		_adventureLabel._keys[0] = NameLookup.GetAdventureAnimal(GameStatus.Instance._selectedAdventure.Value);
		_adventureLabel.UpdateLanguageText();
		// Passing "{0}" as the first argument puts the placeholder back, so the label can still
		// format it later, while {1} takes the score. For example, "{0}: {1}" becomes "{0}: 1200".
		_scoreLabel.GetComponent<SetLanguageUILabel>()._format =
			string.Format(_scoreLabel.GetComponent<SetLanguageUILabel>()._format,
			              "{0}",
			              GameStatus.Instance.Player.GetSelectedAdventureStats().GetScore().ToString());
		_scoreLabel.GetComponent<SetLanguageUILabel>().UpdateLanguageText();
		
		_rankText.Play(1.0f, true);
	}
	
	protected override void StateEndImpl()
	{
		// nothing to do
	}
	
	protected override void StateUpdateImpl()
	{
		if (InputHandler.LastPressPosition() != null)
		{
			Application.LoadLevel("MainMenu");
		}
	}
}
