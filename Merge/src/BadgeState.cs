/*
 * Updates the badge-tracking counters from the finished stand's stats and has BadgeManager unlock
 * badges for the selected adventure. It then tags an analytics event for each badge the tracker
 * had not yet recorded and hands off to the bonus-game unlock state. StateBeginImpl does all of
 * this synchronously and exits on entry. In Tournament, AsyncChallenge, AsyncReplay and PassToPlay
 * no tracking or unlocking happens at all; otherwise the unlocked badges are also passed to the
 * trek summary. Inside UnlockBadges the tracker is updated and saved before
 * BadgeManager.UnlockBadges is called.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BadgeState : ShotReportState 
{
	
	private List<Badge> unlockedBadges = new List<Badge>();
	
	private void UnlockBadges()
	{
		// Nothing is tracked, unlocked or saved while Utils.IsCurrentEditorScene is true.
		if(!Utils.IsCurrentEditorScene())
		{
			UpdateBadgeTracker();
			
			// GetValueOrDefault means a null selected adventure is treated as the enum's default
			// value.
			BadgeManager.Instance.UnlockBadges(GameStatus.Instance._selectedAdventure.GetValueOrDefault());
			
			unlockedBadges = BadgeManager.Instance.GetUnlockedBadges();
			
			foreach(Badge badge in unlockedBadges)
			{
				// The event fires only the first time the tracker sees a badge, so this check must
				// run before UnlockBadge below records it.
				if(!GameStatus.Instance.BadgeTracker.IsBadgeUnlocked(badge._badgeID))
				{
					// The attribute is 1 plus the badge ID modulo 10, because % binds before +;
					// for example, ID 13 gives 1 + 3 = 4.
					LocalyticsSystem.TagEvent(LocalyticsUtils.GetBadgeUnlockedEventFromAdventure(GameStatus.Instance._selectedAdventure.GetValueOrDefault()), (LocalyticsAttributes)(1 + (int)badge._badgeID % 10), "Complete");
				}
				
				// This is called for every unlocked badge, including ones already recorded.
				GameStatus.Instance.BadgeTracker.UnlockBadge(badge._badgeID);
			}
		}
	}

	// Internal functions
	IEnumerator DoBadgeReward() 
	{		
		ShowUI();
		
		yield return new WaitForSeconds(0.5f);

		StateFinished = true;
		
		yield return new WaitForSeconds(_stateManager._endOfStateTimer);		
	}
	
	/// <summary>
	/// Each streak counter is tied to the adventure it was counted in. A qualifying stand in the
	/// same adventure adds one (2 becomes 3), while one in a different adventure restarts at 1. A
	/// non-qualifying stand sets 0, and in both of these cases it records the current adventure. A
	/// null _selectedAdventure never compares equal, so the streak restarts.
	/// </summary>
	private void UpdateBadgeTracker()
	{
		if(_stateManager.StandStats.GetPerfectSiteEarned())
		{
			if(GameStatus.Instance._selectedAdventure == GameStatus.Instance.BadgeTracker.PreSelectedAdventure)
			{
				GameStatus.Instance.BadgeTracker.PerfectSitesInARow++;
			}
			else
			{
				GameStatus.Instance.BadgeTracker.PerfectSitesInARow = 1;
				GameStatus.Instance.BadgeTracker.PreSelectedAdventure = GameStatus.Instance._selectedAdventure.GetValueOrDefault();
			}
		}
		else
		{
			GameStatus.Instance.BadgeTracker.PerfectSitesInARow = 0;
			GameStatus.Instance.BadgeTracker.PreSelectedAdventure = GameStatus.Instance._selectedAdventure.GetValueOrDefault();
		}
		
		if(_stateManager.StandStats.GetMarksmanBonusEarned())
		{
			if(GameStatus.Instance._selectedAdventure == GameStatus.Instance.BadgeTracker.PreSelectedAdventureMarksman)
			{
				GameStatus.Instance.BadgeTracker.MarksmansInARow++;
			}
			else
			{
				GameStatus.Instance.BadgeTracker.MarksmansInARow = 1;
				GameStatus.Instance.BadgeTracker.PreSelectedAdventureMarksman = GameStatus.Instance._selectedAdventure.GetValueOrDefault();
			}
		}
		else
		{
			GameStatus.Instance.BadgeTracker.MarksmansInARow = 0;
			GameStatus.Instance.BadgeTracker.PreSelectedAdventureMarksman = GameStatus.Instance._selectedAdventure.GetValueOrDefault();
		}
		
		// These per-stand flags are only ever set to true here, never cleared.
		if(!GameStatus.Instance.BadgeTracker.CurrentStandFinishPlay)
		{
			GameStatus.Instance.BadgeTracker.CurrentStandFinishPlay = true;
		}
		
		// Buck slots 0, 1 and 2 are checked independently.
		if(_stateManager.StandStats.GetBuckStats(0)._killed && !GameStatus.Instance.BadgeTracker.CurrentStand1stBuckKilled)
		{
			GameStatus.Instance.BadgeTracker.CurrentStand1stBuckKilled = true;
		}
		
		if(_stateManager.StandStats.GetBuckStats(1)._killed && !GameStatus.Instance.BadgeTracker.CurrentStand2ndBuckKilled)
		{
			GameStatus.Instance.BadgeTracker.CurrentStand2ndBuckKilled = true;
		}
		
		if(_stateManager.StandStats.GetBuckStats(2)._killed && !GameStatus.Instance.BadgeTracker.CurrentStand3rdBuckKilled)
		{
			GameStatus.Instance.BadgeTracker.CurrentStand3rdBuckKilled = true;
		}
		
		// The total critter count goes to the trek counter; each killed type whose critter ID
		// matches CurrentAdvSpecificCritter adds one to the adventure-specific count.
		if(_stateManager.StandStats.GetNumCrittersKilled() > 0)
		{
			GameStatus.Instance.BadgeTracker.CurrentTrekNumCritterKilled += _stateManager.StandStats.GetNumCrittersKilled();

			List<TrekAnimal.AnimalType> killedTypes = _stateManager.StandStats.GetCrittersKilled();
			foreach(TrekAnimal.AnimalType killedType in killedTypes)
			{
				if(TrekAnimal.GetCritterIDFromAnimalType(killedType) == GameStatus.Instance.BadgeTracker.CurrentAdvSpecificCritter)
				{
					GameStatus.Instance.BadgeTracker.CurrentAdvNumSpecificCritterKilled++;
				}
			}
		}
		
		if(_stateManager.StandStats.BucksKilled > 0)
		{
			GameStatus.Instance.BadgeTracker.CurrentAdvNumBuckKilled += _stateManager.StandStats.BucksKilled;
		}

		// Counters are persisted before BadgeManager evaluates unlocks in UnlockBadges.
		GameStatus.Instance.BadgeTracker.SaveTrackedStats(false);
	}
	
	IEnumerator DoSkipBadgeReward()
	{
		yield return null;

		MoveToNextState();
	}
	
	private void ShowUI()
	{
	}
	
	/// <summary>
	/// The transition always runs last, after the skip button is hidden and coroutines are stopped.
	/// </summary>
	private void MoveToNextState()
	{
		_stateManager.ShowSkipButton(false);
		
		this.StateDisableAll();	
        StopAllCoroutines();
		
		_stateManager.SetState(_stateManager._bonusGameUnlockState);
	}	

// External function
	override protected void StateBeginImpl()
	{
		// The list is reset on every entry so that badges from an earlier report don't carry over.
		unlockedBadges = new List<Badge>();
		//do the unlock here
		
		_stateManager.DisableAll();

		if(GameStatus.Instance.CurrentGameMode == GameMode.Tournament || 
		   GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge || 
		   GameStatus.Instance.CurrentGameMode == GameMode.AsyncReplay ||
		   GameStatus.Instance.CurrentGameMode == GameMode.PassToPlay)
		{
			//skip the unlocks and display
		}
		else
		{
			UnlockBadges();
			
			if(BadgeManager.Instance.HasUnlockedBadges())
			{
				GameStatus.Instance.TrekSummaryTracker.AddUnlockedBadges(BadgeManager.Instance.GetUnlockedBadges());
			}
		}
		
		// This is reached in every game mode, so the state never waits for input.
		MoveToNextState();
	}

	/// <summary>
	/// Stops coroutines and marks the state finished without changing state.
	/// </summary>
	protected override void StateEndImpl()
	{
        StopAllCoroutines();
        ShowUI();
		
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
