/*
 * A trek state that, on entry, moves the selected stand to the next one or resets it to the first,
 * picks a random version, and spawns a get-ready screen. Each update then waits for that screen to
 * finish, destroys it and asks the state manager for the hunt state. AlternateStreakAndAccuracy
 * separately cross-fades the streak and accuracy labels when it is called each frame.
 */
using UnityEngine;

public class StandSelectState : TrekState
{
	public string _zeroBucksShotSprite;
	public string _oneBuckShotSprite;
	public string _twoBucksShotSprite;
	public string _threeBucksShotSprite;
	
	public UILabel _name;
	public UILabel _location;
	public UILabel _score;
	
	public UILabel _perfectStreak;
	public UILabel _trekAccuracy;
	
	private float _textSwitchTime = 2.0f;
	private float _textFadeInTime = 1.0f;
	private float _textFadeOutTime = 1.0f;
	
	private bool _displayStreak;
	private float _textSwitchTimer;

	public GameObject _getReadyScreenPrefab;

	public UISprite[] _slidingBackground;

	private GameObject _getReadyScreen = null;

	public void ButtonPressed()
	{
		AudioManager.Instance.ClearQueue(AudioChannel.BGM);
		
		// Unity treats a destroyed object as null, so a new screen can be made once
		// StateUpdateImpl has destroyed the old one.
		if (_getReadyScreen == null)
		{
			_getReadyScreen = Instantiate(_getReadyScreenPrefab) as GameObject;
		}
	}
	
	public void BackButtonPressed()
	{
	}
	
	protected override void StateBeginImpl()
	{
		if(GameStatus.Instance.ResetStand != true)
		{
			unchecked
			{
				GameStatus.Instance._selectedStand++;
			}
			
			// Once the stand's numeric value passes the number of StandID members, the selection
			// wraps to Stand1.
			if((int) GameStatus.Instance._selectedStand >= System.Enum.GetValues(typeof(StandID)).Length)
			{
				GameStatus.Instance._selectedStand = StandID.Stand1;
			}
		}
		else
		{
			GameStatus.Instance.ResetStand = false;
			
			GameStatus.Instance._selectedStand = StandID.Stand1;
		}
		
		// Integer Random.Range excludes its upper bound, so this picks a version value from 0 to
		// 3.
		GameStatus.Instance._selectedVersion = (VersionID)Random.Range(0, 4);
		
		ButtonPressed();
	}

	protected override void StateUpdateImpl()
	{
		if (_getReadyScreen != null && _getReadyScreen.GetComponent<GetReadyScreen>().IsDone())
		{
			Destroy(_getReadyScreen);
			
			_stateManager.SetState(_stateManager._huntState);
		}
	}
	
	public void AlternateStreakAndAccuracy()
	{
		_textSwitchTimer += Time.deltaTime;
			
		// With a 2 s hold and 1 s fades: from 0 to 2 s nothing changes; at 2.5 s the shown label
		// is at alpha 0.5; from 3 to 4 s the other label fades in; past 4 s the timer resets and
		// the two labels swap roles.
		if(_textSwitchTimer > _textSwitchTime)
		{
			if(_displayStreak)
			{
				_perfectStreak.alpha = 1.0f - Mathf.Clamp((_textSwitchTimer - _textSwitchTime) / _textFadeOutTime, 0.0f, 1.0f);
				
				_trekAccuracy.alpha = 0.0f;
			}
			else
			{
				_trekAccuracy.alpha = 1.0f - Mathf.Clamp((_textSwitchTimer - _textSwitchTime) / _textFadeOutTime, 0.0f, 1.0f);
				
				_perfectStreak.alpha = 0.0f;			
			}
		
			if((_textSwitchTimer - _textSwitchTime) > _textFadeOutTime)
			{
				if(_displayStreak)
				{
					_trekAccuracy.alpha = Mathf.Clamp(((_textSwitchTimer - _textSwitchTime) - _textFadeOutTime) / _textFadeInTime, 0.0f, 1.0f);
					
					_perfectStreak.alpha = 0.0f;
				}
				else
				{
					_perfectStreak.alpha = Mathf.Clamp(((_textSwitchTimer - _textSwitchTime) - _textFadeOutTime) / _textFadeInTime, 0.0f, 1.0f);
					
					_trekAccuracy.alpha = 0.0f;
				}
		
				if(((_textSwitchTimer - _textSwitchTime) - _textFadeOutTime) > _textFadeInTime)
				{
					_textSwitchTimer = 0.0f;
					
					_displayStreak = !_displayStreak;
				}
			}
		}	
	}

	protected override void StateEndImpl()
	{
	}
}
