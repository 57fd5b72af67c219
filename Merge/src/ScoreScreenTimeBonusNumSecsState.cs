/*
 * Plays the seconds-left text and waits until its movement and hold durations have passed, then
 * moves to ScoreScreenTimeBonusPointsState; ending the state stops the text.
 */
using UnityEngine;

public class ScoreScreenTimeBonusNumSecsState : StateManager.IState
{
	private TextAnimator _numSecsLeftText;
	private float _timer;
	
	public ScoreScreenTimeBonusNumSecsState() {}
	
	protected override void StateBeginImpl(StateManager context)
	{
		_numSecsLeftText = context.GetComponent<ScoreScreen>()._numSecsLeftText.GetComponent<TextAnimator>();
		_timer = 0.0f;
		
		_numSecsLeftText.Play();
	}
	
	protected override void StateEndImpl(StateManager context)
	{
		_numSecsLeftText.Stop();
	}
	
	protected override StateManager.IState StateUpdateImpl(StateManager context)
	{
		_timer += Time.deltaTime;
		// Uses <=, so the state stays through a frame where the timer exactly equals the total.
		if (_timer <= _numSecsLeftText._movementDuration + _numSecsLeftText._holdDuration)
		{
			return this;	
		}
		else
		{	
			return new ScoreScreenTimeBonusPointsState();
		}
	}
}
