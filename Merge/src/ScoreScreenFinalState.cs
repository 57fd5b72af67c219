/*
 * Terminal state that never ends by itself, returning itself on every update.
 */
using UnityEngine;

public class ScoreScreenFinalState : StateManager.IState
{
	public ScoreScreenFinalState() {}
	
	protected override StateManager.IState StateUpdateImpl(StateManager context)
	{
		return this;
	}
}
