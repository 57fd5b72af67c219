/*
 * Plays a tip sound, then moves to the get-ready state on the first press or after 4.5 seconds,
 * whichever comes first.
 */
using UnityEngine;

public class BuckTipsState : TrekState
{
	public GameObject _getReadyScreenPrefab;
	float _timer;
	float _timeoutTime = 4.5f;
	
	protected override void StateBeginImpl()
	{
		_timer = _timeoutTime;
		AudioManager.Instance.PlaySound("AimForVitalAreas");
	}
	
	protected override void StateEndImpl()
	{
	}
	
	protected override void StateUpdateImpl()
	{
		_timer -= Time.deltaTime;
		if (InputHandler.LastPressPosition().HasValue)
		{
			MoveToNextState();
		}
		else if (_timer < 0)
		{
			MoveToNextState();
		}
	}
	
	public void MoveToNextState()
	{
		_stateManager.SetState(_stateManager._getReadyState);
	}
}
