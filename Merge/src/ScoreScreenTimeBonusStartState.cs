/*
 * Plays the time-bonus heading text and waits for its movement and hold durations, then moves to
 * ScoreScreenTimeBonusNumSecsState; ending the state stops the text.
 */
using UnityEngine;

public class ScoreScreenTimeBonusStartState : StateManager.IState
{
	private TextAnimator _timeBonusText;
	private float _timer;
	
	public ScoreScreenTimeBonusStartState() {}
	
	protected override void StateBeginImpl(StateManager context)
	{
		_timeBonusText = context.GetComponent<ScoreScreen>()._timeBonusText.GetComponent<TextAnimator>();
		_timer = 0.0f;
		
		_timeBonusText.Play();
	}
	
	protected override void StateEndImpl(StateManager context)
	{
		_timeBonusText.Stop();
	}
	
	protected override StateManager.IState StateUpdateImpl(StateManager context)
	{
		// The base class's ElapsedTime counts the same span, but this state keeps its own timer,
		// reset in StateBeginImpl.
		_timer += Time.deltaTime;
		if (_timer <= _timeBonusText._movementDuration + _timeBonusText._holdDuration)
		{
			return this;
		}
		else
		{
			return new ScoreScreenTimeBonusNumSecsState();
		}
	}
}
