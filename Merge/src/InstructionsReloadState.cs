/*
 * Plays the reload voice line and waits 4.5 s before moving to the tips state. A press skips the
 * wait.
 */
using UnityEngine;

public class InstructionsReloadState : TrekState 
{
	private float _timer;
	private float _timeoutTime = 4.5f;
	
	protected override void StateBeginImpl()
	{
		_timer = _timeoutTime;
		
		AudioManager.Instance.PlaySound("ReloadAfterEveryshot");
	}	

	protected override void StateEndImpl() 
	{
	}
	
	protected override void StateUpdateImpl() 
	{
		_timer -= Time.deltaTime;
		
		// A press is checked before the timeout, but both paths lead to the same tips state.
		if (InputHandler.LastPressPosition().HasValue) {
			StopAllCoroutines();
			MoveToNextState();						
		}
		else if ( _timer < 0.0f )
		{
			MoveToNextState();
		}
	}

	public void MoveToNextState()
	{
		_stateManager.SetState(_stateManager._buckTipsState);
	}
}
