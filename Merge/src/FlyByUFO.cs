/*
 * Scripts a UFO that just crosses the screen: it stays hidden for _launchTime, appears with launch
 * audio, spins while following the _ufoPath clip, then is marked missed and self-destructs. Being
 * shot clears that queue and replaces it with a death sequence that turns the collider off, plays
 * the death sound and animation, hides the UFO and self-destructs.
 */
using UnityEngine;

public class FlyByUFO : UFO
{
	public Transform _ufoPath = null;
	/// <summary>
	/// Scales the shared _bgs._pathSpeed for this path; at the default 0.75, a base of 1.2 plays
	/// the clip at 0.9.
	/// </summary>
	public float _pathSpeedAdjustment = 0.75f;
		
	public override void Activate ()
	{
		base.Activate();
		
		// Set it up so that it'll move forward in the story!
		ControllerManager.ClearControllers();
		
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, false));
		ControllerManager.PushController(new ColliderController(ControllerManager, _collider, false));
		ControllerManager.PushController(new WaitController(ControllerManager, _launchTime));
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, true));
		ControllerManager.PushController(new ColliderController(ControllerManager, _collider, true));
		ControllerManager.PushController(new AudioController(ControllerManager, _launchAudio));
		// The spin runs alongside the path clip, and the path clip is the element flagged true.
		ControllerManager.PushController(new ConcurrentController(ControllerManager,
			new ConcurrentController.Element(new RotationController(ControllerManager, _child, _rotationAxis, _rotationSpeed), false),
			new ConcurrentController.Element(new AnimationController(ControllerManager, gameObject, _ufoPath.animation.clip, "ufo", _bgs._pathSpeed*_pathSpeedAdjustment, false), true)
		));
		
		// Reached only if OnDeath has not cleared the queue first, so only a UFO that completes
		// its path counts as missed.
		ControllerManager.PushController(new MarkMissedController(ControllerManager, _bgs));
		ControllerManager.PushController(new SelfDestructController(ControllerManager, gameObject, 2.0f));
	}
	
	public override void OnDeath()
	{
		base.OnDeath();
		
		ControllerManager.ClearControllers();
		// The collider is turned off first, before the death sound and animation.
		ControllerManager.PushController(new ColliderController(ControllerManager, _collider, false));
		ControllerManager.PushController(new AudioController(ControllerManager, _deathAudio));
		ControllerManager.PushController(new AnimationController(ControllerManager, _child, _deathAnim, _bgs._pathSpeed, false));
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, false));
		ControllerManager.PushController(new SelfDestructController(ControllerManager, gameObject, 2.0f));
	}
}
