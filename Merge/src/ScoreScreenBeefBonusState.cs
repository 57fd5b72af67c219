/*
 * Does nothing on begin and moves to ScoreScreenFinalState on its first update.
 */
using UnityEngine;

public class ScoreScreenBeefBonusState : StateManager.IState
{
	public ScoreScreenBeefBonusState() {}
	
	protected override void StateBeginImpl(StateManager context)	{}
	
	protected override StateManager.IState StateUpdateImpl(StateManager context)
	{
		return new ScoreScreenFinalState();
	}
}
