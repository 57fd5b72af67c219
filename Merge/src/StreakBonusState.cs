/*
 * Shows the streak bonus step of the shot report. After a short pause it clears the screen. A
 * positive StandStats.StreakBonus is shown with its headers and a bell, and the top-left score
 * then becomes score plus bonus. Skipping runs StateEndImpl, which jumps straight to
 * MoveToNextState.
 */
using UnityEngine;
using System.Collections;
using StagMessages;

public class StreakBonusState : ShotReportState
{
	protected override void StateBeginImpl()
	{
		StartCoroutine("DoStreakBonus");
	}

	protected override void StateEndImpl()
	{
		MoveToNextState();
	}

	protected override void StateUpdateImpl()
	{
	}

	public override void StateDisableAll()
	{
	}

	IEnumerator DoStreakBonus()
	{
		yield return new WaitForSeconds(0.1f);
		_stateManager.DisableAll();
		_stateManager.ShowSkipButton(true);
		
		// A zero or negative bonus skips the display, so the state advances after 0.1 s. Example:
		// with Score 1200 and StreakBonus 300, the label shows 1200, the bonus 300 appears after
		// 0.5 s, and 1 s later the label reads 1500.
		if (_stateManager.StandStats.StreakBonus > 0)
		{
			_stateManager._srUILabels._menuTitleHeader.enabled			= true;
			_stateManager._srUILabels._playerName.enabled				= true;
			_stateManager._srUILabels._topLeftScore.enabled				= true;
			_stateManager._scoreBoxLeftSprite.enabled					= true;
			_stateManager._srUILabels._topLeftScore.text				= _stateManager.StandStats.Score.ToString();

			Utils.SetActive(_stateManager._streakBonusHeader1.gameObject, true);
			Utils.SetActive(_stateManager._streakBonusHeader2.gameObject, true);
			_stateManager._streakBonusHeader1.GetComponent<UILabel>().enabled = true;
			_stateManager._streakBonusHeader2.GetComponent<UILabel>().enabled = true;
			yield return new WaitForSeconds(0.5f);
			_stateManager._srUILabels._streakBonusValue.text			= _stateManager.StandStats.StreakBonus.ToString();
			_stateManager._srUILabels._streakBonusValue.enabled			= true;
			AudioManager.Instance.PlaySound(_stateManager._srSFXAudio._tallyBell);
			yield return new WaitForSeconds(1.0f);
			_stateManager._srUILabels._streakBonusValue.enabled			= false;
			_stateManager._srUILabels._topLeftScore.text				= (_stateManager.StandStats.Score + _stateManager.StandStats.StreakBonus).ToString();
			yield return new WaitForSeconds(1.0f);
		}
		
		MoveToNextState();
	}
	
	void MoveToNextState()
	{
		// Stopping coroutines first means a skip during the tally cannot let DoStreakBonus advance
		// a second time.
		StopAllCoroutines();
        // Tournament, async and pass-to-play modes end the report here. Other modes continue to
        // the power-up state.
        if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament || 
            GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge ||
            GameStatus.Instance.CurrentGameMode == GameMode.AsyncReplay ||
			GameStatus.Instance.CurrentGameMode == GameMode.PassToPlay)
		{
			GameStatus.Instance.PowerUpManager.ResetCrittersKilled();
			_stateManager.ShowSkipButton(false);
			// Started on the manager, so the coroutine belongs to the manager and does not depend
			// on this state's coroutines or active object.
			_stateManager.StartCoroutine("EndShotReport");
		}
		else
		{
			_stateManager.SetState(_stateManager._powerUpState);
		}
	}
}
