/*
 * Walks a tutorial text box through four texts in order: go hunting, shoot the buck, reload, then
 * the vital area. DoTutorial loads the box from Resources, waits _textBoxDelay, shows the three
 * intro sprites and broadcasts SlideIn. Each frame after the box reports done, StateUpdateImpl
 * moves to the next text, stops the scale tweens, enables the ping-pong effect on the matching
 * sprite and swaps the voice clips. After the last text it broadcasts SlideOut, destroys the box
 * and switches to the get-ready state half a second later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class IntroductionsState : TrekState 
{
	public UISprite				_introShootBucksSprite;
	public UISprite				_introReloadSprite;
	public UISprite				_introVitalsSprite;
	public float				_textBoxDelay = 0.8f;

	private TutorialTextboxScreen	_tutorialTextboxScreen;
	/// <summary>
	/// StopAllSpriteTweening snaps every intro sprite to this size, so a tween stopped partway
	/// leaves no odd scale behind.
	/// </summary>
	private Vector3 _introSpriteScale = new Vector3(300.0f,300.0f,1.0f);

	protected override void StateBeginImpl()
	{
		SetUIVisible(false);

		StartCoroutine("DoTutorial");
	}
	
	protected override void StateEndImpl() 
	{
	}

	protected override void StateUpdateImpl() 
	{
		// The field stays null until DoTutorial has run. After DestroyImmediate, Unity's null
		// comparison treats the destroyed box as null, so the final branch runs only once.
		if ( null != _tutorialTextboxScreen && _tutorialTextboxScreen.IsDone() )
		{
			if ( TutorialTextID.PappyGoHunting == _tutorialTextboxScreen.CurrentTutorialTextID )
			{
				_tutorialTextboxScreen.ResetTimer();
				_tutorialTextboxScreen.SetTutorialText(TutorialTextID.PappyTipsShootBuck);
				
				StopAllSpriteTweening();
				PingPongGameObject pingPongGameObject = _introShootBucksSprite.GetComponent<PingPongGameObject>();
			    if ( null != pingPongGameObject )
			    {
					pingPongGameObject.enabled = true;
			    }

				// This coroutine is started by name so that the string StopCoroutine call in the
				// next branch can stop it. Unity stops only string-started coroutines that way.
				StartCoroutine("DoPappyTipsShootBuckAudio");
			}
			else if ( TutorialTextID.PappyTipsShootBuck == _tutorialTextboxScreen.CurrentTutorialTextID )
			{
				_tutorialTextboxScreen.ResetTimer();
				_tutorialTextboxScreen.SetTutorialText(TutorialTextID.PappyTipsReload);
				StopAllSpriteTweening();
				PingPongGameObject pingPongGameObject = _introReloadSprite.GetComponent<PingPongGameObject>();
			    if ( null != pingPongGameObject )
			    {
					pingPongGameObject.enabled = true;
			    }

				// If the player advances within 1.5 s, this cancels the pending DontShootDoes
				// line, and both clips are cut off.
				StopCoroutine("DoPappyTipsShootBuckAudio");
				AudioManager.Instance.StopSound("ShootBucks");
				AudioManager.Instance.StopSound("DontShootDoes");
				AudioManager.Instance.PlaySound("ReloadAfterEveryshot");
			}
			else if ( TutorialTextID.PappyTipsReload == _tutorialTextboxScreen.CurrentTutorialTextID )
			{
				_tutorialTextboxScreen.ResetTimer();
				_tutorialTextboxScreen.SetTutorialText(TutorialTextID.PappyTipsVitalArea);
				StopAllSpriteTweening();
				PingPongGameObject pingPongGameObject = _introVitalsSprite.GetComponent<PingPongGameObject>();
			    if ( null != pingPongGameObject )
			    {
					pingPongGameObject.enabled = true;
			    }

				AudioManager.Instance.StopSound("ReloadAfterEveryshot");
				AudioManager.Instance.PlaySound("AimForVitalAreas");
			}
			else
			{
				// This branch covers PappyTipsVitalArea and any other text ID.
				BroadcastMessage("SlideOut",SendMessageOptions.DontRequireReceiver);			
				StartCoroutine("MoveToNextState");

				AudioManager.Instance.StopSound("AimForVitalAreas");

				// The box is destroyed at once, before MoveToNextState's 0.5 s delay ends.
				DestroyImmediate(_tutorialTextboxScreen.gameObject);			
			}
		}
	}
	
	public IEnumerator DoTutorial()
	{
        _tutorialTextboxScreen = Instantiate(Resources.Load("TutorialTextboxScreen", typeof(TutorialTextboxScreen))) as TutorialTextboxScreen;
		_tutorialTextboxScreen.SetTutorialText(TutorialTextID.PappyGoHunting);
		_tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.TipScreen);
		
		yield return new WaitForSeconds(_textBoxDelay);
		
		SetUIVisible(true);
		
		BroadcastMessage("SlideIn",SendMessageOptions.DontRequireReceiver);
	}
	
	public IEnumerator DoPappyTipsShootBuckAudio()
	{
		AudioManager.Instance.PlaySound("ShootBucks");
		
		yield return new WaitForSeconds(1.5f);
		
		AudioManager.Instance.PlaySound("DontShootDoes");
	}

	public IEnumerator MoveToNextState()
	{
		yield return new WaitForSeconds(0.5f);

		_stateManager.SetState(_stateManager._getReadyState);
	}

	private void SetUIVisible(bool visible)
	{
		_introShootBucksSprite.enabled = visible;
		_introReloadSprite.enabled = visible;
		_introVitalsSprite.enabled = visible;
	}

	private void StopAllSpriteTweening()
	{
		// Each TweenScale is disabled before the scale reset, because a still-running tween would
		// overwrite the reset on its next update.
		TweenScale tweenScale = null;
		if ( null != (tweenScale = _introShootBucksSprite.GetComponent<TweenScale>()))
		{
			tweenScale.enabled = false;
			tweenScale = null;
		}
		if ( null != (tweenScale = _introReloadSprite.GetComponent<TweenScale>()))
		{
			tweenScale.enabled = false;
			tweenScale = null;
		}
		if ( null != (tweenScale = _introVitalsSprite.GetComponent<TweenScale>()))
		{
			tweenScale.enabled = false;
			tweenScale = null;
		}

		_introShootBucksSprite.transform.localScale = _introSpriteScale;
		_introReloadSprite.transform.localScale = _introSpriteScale;
		_introVitalsSprite.transform.localScale = _introSpriteScale;
	}
}
