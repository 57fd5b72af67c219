/*
 * Shows the double and perfect texts from the ScoreScreen and plays its optional voice clip, then
 * after two seconds hands off to ScoreScreenFinalStartState; leaving the state stops both texts.
 */
using UnityEngine;

public class ScoreScreenDoublePerfectState : StateManager.IState
{
	private const float _showDoublePerfectTime = 2.0f;
	
	private TextAnimator _doubleText;
	private TextAnimator _perfectText;
	
	private ActiveText _doubleActiveText;
	private ActiveText _perfectActiveText;
	
	private float _timer;
	private AudioManager.AudioProperties _doublePerfectVO;
	
	public ScoreScreenDoublePerfectState() {}
	
	protected override void StateBeginImpl(StateManager context)
	{
		_doubleActiveText = context.GetComponent<ScoreScreen>()._doubleText;
		_perfectActiveText = context.GetComponent<ScoreScreen>()._perfectText;
		_doublePerfectVO = context.GetComponent<ScoreScreen>()._doublePerfectVO;
		
		if (_doublePerfectVO != null)
		{
			AudioManager.Instance.PlaySound(_doublePerfectVO);
		}
		
		_timer = 0.0f;
		
		_doubleActiveText.Play();
		_perfectActiveText.Play();
	}
	
	protected override void StateEndImpl(StateManager context)
	{
		_doubleActiveText.Stop();
		_perfectActiveText.Stop();
	}
	
	protected override StateManager.IState StateUpdateImpl(StateManager context)
	{
		_timer += Time.deltaTime;
		// Strictly greater, so with 0.5-second frames the switch comes at the fifth update (2.5
		// s), not the fourth (2.0 s).
		if (_timer > _showDoublePerfectTime)
		{
			return new ScoreScreenFinalStartState();
		}
		else
		{
			return this;
		}
	}
}
