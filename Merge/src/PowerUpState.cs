/*
 * Turns the resources from critters killed into earned power-ups, records those power-ups in the
 * trek summary, and then moves to the badge state. In Tournament, AsyncChallenge, AsyncReplay and
 * PassToPlay it only resets the critter kill count. In the editor scene it changes nothing.
 */
using UnityEngine;
using System.Collections;

public class PowerUpState : ShotReportState 
{
	public PowerUpState()
	{
	}
	
	// Internal functions
	IEnumerator DoPowerUpReward()
	{
		yield return new WaitForSeconds(0.5f);

		StateFinished = true;
	}
	
	private void MoveToNextState()
	{
		_stateManager.ShowSkipButton(false);
		
		this.StateDisableAll();	
        StopAllCoroutines();
		
		_stateManager.SetState(_stateManager._badgeState);
	}	

// External function
	override protected void StateBeginImpl()
	{
		_stateManager.DisableAll();

		if(GameStatus.Instance.CurrentGameMode == GameMode.Tournament || 
			GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge || 
			GameStatus.Instance.CurrentGameMode == GameMode.AsyncReplay ||
			GameStatus.Instance.CurrentGameMode == GameMode.PassToPlay)
		{
			GameStatus.Instance.PowerUpManager.ResetCrittersKilled();
		}
		else
		{
			if(!Utils.IsCurrentEditorScene())
			{
				// The count is added to the badge tracker before UseResources is called on the
				// same manager.
				GameStatus.Instance.BadgeTracker.CurrentAdvNumResourceCollected += GameStatus.Instance.PowerUpManager.NumCrittersKilled();
				GameStatus.Instance.PowerUpManager.UseResources();
				
				if(GameStatus.Instance.PowerUpManager.HasEarnedPowerUps())
				{
					GameStatus.Instance.TrekSummaryTracker.AddUnlockedPowerUps(GameStatus.Instance.PowerUpManager.GetEarnedPowerUps());
				}
			}
		}
		
		// Reached in every mode, so the state exits as soon as it begins.
		MoveToNextState();
	}

	
	protected override void StateUpdateImpl()
	{
		
	}

	protected override void StateEndImpl()
	{
        StopAllCoroutines();
		
		StateFinished = true;		
	}

	
	override public void StateDisableAll()
	{

	}
	
	protected override void MoveToNextStateImpl()
	{
		MoveToNextState();
	}
	
}
