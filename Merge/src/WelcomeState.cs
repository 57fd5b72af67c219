/*
 * On entry, puts the adventure's animal name into the title label and plays intro voice lines. It
 * then moves to the cow instructions state either on any press or once the hunt line has finished.
 */
using UnityEngine;

public class WelcomeState : TrekState
{
	public SetLanguageUILabel _animalAdventureSLT;
	public AudioManager.AudioProperties _welcomeToAnimal;
	public AudioManager.AudioProperties _todayWeWillHuntAnimal;

	private bool _audioPlaying = false;

	protected override void StateBeginImpl()
	{
		_animalAdventureSLT._keys[0] = NameLookup.GetAdventureAnimalCaps(GameStatus.Instance._selectedAdventure.Value);
		_animalAdventureSLT.GetComponent<SetLanguageUILabel>().UpdateLanguageText();

		// Audio plays only when both clips are named, and the welcome line also needs three-trek
		// mode.
		if( _welcomeToAnimal._name != string.Empty && _todayWeWillHuntAnimal._name != string.Empty)
		{
			if( GameStatus.Instance.CurrentGameMode == GameMode.ThreeTrek )
			{
				AudioManager.Instance.PlaySound(_welcomeToAnimal);
			}

			AudioManager.Instance.PlaySound(_todayWeWillHuntAnimal);
		}
	}

	protected override void StateEndImpl()
	{

	}

	protected override void StateUpdateImpl()
	{
		if( InputHandler.LastPressPosition() != null )
		{
			MoveToNextState();
		}
		else
		{
			if( AudioManager.Instance.IsCurrentlyPlaying(_todayWeWillHuntAnimal._name) )
			{
				// The latch makes the state wait until the line has been seen playing, so frames
				// before the line starts do not count as finished.
				_audioPlaying = true;
			}

			if( _audioPlaying && !AudioManager.Instance.IsCurrentlyPlaying(_todayWeWillHuntAnimal._name) )
			{
				MoveToNextState();
			}
		}
	}

	private void MoveToNextState()
	{
		_stateManager.SetState(_stateManager._instructionsCowState);
	}
}
