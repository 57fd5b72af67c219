/*
 * Plays the hunter-hero celebration when the last stand has _isHunterHero set and the mode isn't
 * PassToPlay, then moves to the streak bonus state. DoHunterHero is a timed coroutine: two buck
 * models run onto the screen, the _hunter and _hero texts reveal, the stand score shows, and both
 * texts explode. MoveToNextState may first open a Facebook post dialog, and in that case the
 * transition waits for its callback. StateEndImpl also calls MoveToNextState, so ending early cuts
 * the sequence short through StopAllCoroutines.
 */
using UnityEngine;
using System.Collections;

public class HunterHeroState : ShotReportState
{
	

	// Internal functions
	IEnumerator DoHunterHero()
	{
		_stateManager.DisableAll();
		_stateManager.ShowSkipButton(true);
		
		//turn on the labels
		_stateManager._srUILabels._hunterHeroHeader.enabled = true;
		_stateManager._srUILabels._hunterHeroName.enabled = true;

		//show bucks
		Utils.SetActive(_stateManager._hunterBuckTransform.gameObject, true);
		Utils.SetActive(_stateManager._heroBuckTransform.gameObject, true);
	
		//position off screen
		_stateManager._hunterBuckTransform.gameObject.transform.localPosition = new Vector3(9.0f, 0.2f, 0.0f);
		// The hunter buck starts at x 9 and the hero buck at x -9, on separate rows (y 0.2 and
		// -2). The controllers below push them in opposite x directions, so they cross the screen.
		_stateManager._heroBuckTransform.gameObject.transform.localPosition = new Vector3(-9.0f, -2.0f, 0.0f);

		//run onto screen		
		_stateManager._hunterBuckTransform.GetComponent<ControllerManager>().PushController(new LinearPositionController(_stateManager._hunterBuckTransform.GetComponent<ControllerManager>(), 8.0f, 20.0f, new Vector3(10.0f, 0.2f, 0.0f), new Vector3(-1.0f, 0.0f, 0.0f), 0.0f));
		_stateManager._heroBuckTransform.GetComponent<ControllerManager>().PushController(new LinearPositionController(_stateManager._heroBuckTransform.GetComponent<ControllerManager>(), 8.0f, 20.0f, new Vector3(-10.0f, -2.0f, 0.0f), new Vector3(1.0f, 0.0f, 0.0f), 0.0f));

		//run in place
		_stateManager._hunterBuckTransform.GetComponentInChildren<TrekAnimal>().RunInPlace();
		_stateManager._heroBuckTransform.GetComponentInChildren<TrekAnimal>().RunInPlace();
		
		//play sound
		AudioManager.Instance.PlaySound(_stateManager._srVoiceAudio._hunterHero);
		
		//short wait
		yield return new WaitForSeconds(0.8f);
		
		//show text		
		_stateManager._hunter.Play(7.0f);
		_stateManager._hero.Play(7.0f);
		
		// Only _hunter's reveal length is used to time both texts.
		yield return new WaitForSeconds(_stateManager._hunter.GetRevealLength() + 1.0f);
		
		//score
		_stateManager._finalScore.SetText(_stateManager.StandStats.Score.ToString());
		_stateManager._finalScore.Play(3.0f);
		
		yield return new WaitForSeconds(0.1666f);
		
		//turn off the labels
		_stateManager._srUILabels._hunterHeroHeader.enabled = false;
		_stateManager._srUILabels._hunterHeroName.enabled = false;

		//  explode into bits			
		_stateManager._hunter.Explode(15.0f);
		_stateManager._hero.Explode(15.0f);
	
		AudioManager.Instance.PlaySound(_stateManager._srSFXAudio._explosion); 
		
		yield return new WaitForSeconds(2.0f);
	
		MoveToNextState();
	}
	
	
	private void MoveToNextState()
	{
        // The dialog is offered only to a hunter hero who is not on a first-time play, not in
        // PassToPlay, and not in SingleTrek while the power-up tutorial is active. The state then
        // changes inside the callback whatever success reports, so nothing moves on until the
        // dialog returns.
        if(GameStatus.Instance.Player.GetLastStandStats()._isHunterHero && !GameStatus.Instance.FirstTimePlay &&
           GameStatus.Instance.CurrentGameMode != GameMode.PassToPlay &&
           !(GameStatus.Instance.PowerUpTutorial && GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek))
        {
            GameStatus.Instance.FacebookSystem.ShowPostDialogForEvent(FacebookPostInfo.EventType.HunterHero, (success) =>
                {
                    StopAllCoroutines();

                    _stateManager.SetState(_stateManager._streakBonusState);

                }, null);
        }
        else
        {
            StopAllCoroutines();

            _stateManager.SetState(_stateManager._streakBonusState);
        }
	}
	
	protected override void StateBeginImpl()
	{
		// Unlike MoveToNextState, this does not check FirstTimePlay, so a first-time hunter hero
		// still sees the animation but gets no post dialog.
		if(GameStatus.Instance.Player.GetLastStandStats()._isHunterHero && GameStatus.Instance.CurrentGameMode != GameMode.PassToPlay)
		{
			StartCoroutine("DoHunterHero");
		}
		else
		{
			MoveToNextState();
		}
	}
	
	protected override void StateEndImpl()
	{
		MoveToNextState();
	}
	
	protected override void StateUpdateImpl()
	{
		
	}

	
	override public void StateDisableAll()
	{

	}
	
}
