/*
 * Entry of the score screen sequence; on its first update it goes to the double-perfect display if
 * the ScoreScreen asks for it, otherwise straight to ScoreScreenFinalStartState.
 */
using UnityEngine;

public class ScoreScreenStartState : StateManager.IState
{
	public ScoreScreenStartState() {}
	
	protected override void StateBeginImpl(StateManager context) {}
	
	protected override StateManager.IState StateUpdateImpl(StateManager context)
	{
        if (context.GetComponent<ScoreScreen>()._displayDoublePerfect)
        {  
            return new ScoreScreenDoublePerfectState();
        }
        else
        {
            return new ScoreScreenFinalStartState();
        }
	}
}
