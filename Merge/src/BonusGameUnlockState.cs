/*
 * Checks whether the selected adventure has just unlocked a bonus game. Outside the editor scene,
 * it unlocks the game, saves the bonus game manager and records the game in the trek summary. It
 * then ends the shot report by starting the state manager's EndShotReport coroutine, all within
 * StateBeginImpl.
 */
using UnityEngine;
using System.Collections;

public class BonusGameUnlockState : ShotReportState 
{	
	// Internal functions
	IEnumerator DoBonusGameUnlock()
	{	
		StateFinished = true;

		yield return new WaitForSeconds(_stateManager._endOfStateTimer);		
	}
	
	private void MoveToNextState()
	{
		_stateManager.ShowSkipButton(false);
		
		this.StateDisableAll();	
        StopAllCoroutines();
		
		_stateManager.StartCoroutine("EndShotReport");
	}	

// External function
	override protected void StateBeginImpl()
	{
		_stateManager.DisableAll();

        GameStatus.Instance.BonusGameManager.CheckNewBonusGameUnlockedInAdventure(GameStatus.Instance._selectedAdventure.GetValueOrDefault());

		// In the editor scene NewUnlockedBonusID may still be set, but it is neither unlocked nor
		// saved.
		if(GameStatus.Instance.BonusGameManager.NewUnlockedBonusID != null && !Utils.IsCurrentEditorScene())
		{
            GameStatus.Instance.BonusGameManager.UnlockBonusGame(GameStatus.Instance.BonusGameManager.NewUnlockedBonusID.Value);
            // Save follows UnlockBonusGame so that the new unlock is included in what is saved.
            GameStatus.Instance.BonusGameManager.Save();

            GameStatus.Instance.TrekSummaryTracker.AddUnlockedBonusGame(GameStatus.Instance.BonusGameManager.NewUnlockedBonusID.Value);
        }

		MoveToNextState();
	}
	
	protected override void StateEndImpl()
	{
        StopAllCoroutines();
		
		StateFinished = true;		
	}

	
	
	protected override void StateUpdateImpl()
	{
		
	}

	
	override public void StateDisableAll()
	{

	}
	
	protected override void MoveToNextStateImpl()
	{
		MoveToNextState();
	}
	
}
