/*
 * Runs one tree that stands visible on a resting clip until its LumberjackTreeGroup calls
 * ActivateNow. It then plays the fall clip with its sound, hides itself, turns its collider off
 * and reports FallFinished to the group. _singleActivate keeps a tree from falling twice in one
 * round, and SpeedUp clears it.
 */
using UnityEngine;

public class LumberjackTree : BonusEntity
{
	public float _fallTime = 0.0f;
	
	public AudioManager.AudioProperties _fallAudio = null;
	
	public AnimationClip _nullAnim = null;
	public AnimationClip _fallAnim = null;
	
	private bool _singleActivate = false;

	public LumberjackTreeGroup _group = null;

	public override void Reset()
	{
		Activate();
	}
	
	public void ActivateNow()
	{
		if(!_singleActivate)
		{
			// Drops the resting queue so the fall starts at once.
			ControllerManager.ClearControllers();
			Fall();
		}
	}
	
	private void Activated()
	{
		_singleActivate = true;
	}
	
	public override void Activate ()
	{
		base.Activate();
		
		ControllerManager.ClearControllers();

		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, true));		
		ControllerManager.PushController(new ColliderController(ControllerManager, _collider, true));
		
		// Holds the tree on _nullAnim, played at speed 1.0.
		ControllerManager.PushController(new AnimationController(ControllerManager, gameObject, _nullAnim, _nullAnim.name, 1.0f, false));
	}
	
	public void Fall()
	{
		// First step of the fall; once it has run, further ActivateNow calls are ignored.
		ControllerManager.PushController(new ActivateDelegate(ControllerManager, Activated));
		// The fall clip is the element flagged true, and the sound plays beside it.
		ControllerManager.PushController(new ConcurrentController(ControllerManager, 
			new ConcurrentController.Element(new AudioController(ControllerManager, _fallAudio), false),
			new ConcurrentController.Element(new AnimationController(ControllerManager, gameObject, _fallAnim, _fallAnim.name, 1.0f, false), true)
		));
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, false));
		ControllerManager.PushController(new ColliderController(ControllerManager, _collider, false));
		// Last step, so the group counts the tree only after it has fallen and been hidden.
		ControllerManager.PushController(new ActivateDelegate(ControllerManager, FallFinished));
	}
		
	void FallFinished()
	{
		_group.FallFinished();
	}
	
	public override void SpeedUp(float targetSpeed, float launchTime)
	{
		_singleActivate = false;
	}
}
