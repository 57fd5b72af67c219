/*
 * Scripts a UFO that flies in, beams up a cow and flies away, by queuing controllers on its
 * ControllerManager in story order. Activate clears the queue and pushes the whole run: the UFO
 * stays hidden for _launchTime, then appears with launch audio and flies in along the _ufoPathIn
 * clip. It then extends the beam, lifts the cow while retracting the beam, flies out along
 * _ufoPathOut, is marked missed and self-destructs. OnDeath clears that queue and swaps in a cow
 * drop plus death effects. SpeedUp changes _launchTime and _pathSpeed, which Activate reads when
 * it builds the queue.
 */
using UnityEngine;

public class CowUFO : UFO
{
	public Transform _ufoPathIn = null;
	public Transform _ufoPathOut = null;
	
	public MarsCow _cow = null;
	public UFOBeam _beam = null;
	
	public AudioManager.AudioProperties _raydownAudio = null;
	public AudioManager.AudioProperties _abductAudio = null;
	
	/// <summary>
	/// Extra path-speed fraction set by SpeedUp; at zero the fly-in and fly-out run at the base
	/// _bgs._pathSpeed.
	/// </summary>
	private float _pathSpeed = 0.0f;
	
	public override void Activate ()
	{
		base.Activate();
		
		_beam.Activate();
		_cow.Activate();
		
		// Set it up so that it'll move forward in the story!
		ControllerManager.ClearControllers();

		// The first pair keeps the UFO invisible and unhittable through the _launchTime wait, and
		// the next pair turns both back on.
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, false));
		ControllerManager.PushController(new ColliderController(ControllerManager, _collider, false));
		ControllerManager.PushController(new WaitController(ControllerManager, _launchTime));
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, true));
		ControllerManager.PushController(new ColliderController(ControllerManager, _collider, true));
		ControllerManager.PushController(new AudioController(ControllerManager, _launchAudio));
		// Fly-in: the child spins while the ufoIn clip plays at base speed times (1 + _pathSpeed),
		// so a base of 1.0 and a _pathSpeed of 0.2 give 1.2. Only the DetectStopController element
		// is flagged true.
		ControllerManager.PushController(new ConcurrentController(ControllerManager,
			new ConcurrentController.Element(new RotationController(ControllerManager, _child, _rotationAxis, _rotationSpeed), false),
			new ConcurrentController.Element(new AnimationController(ControllerManager, gameObject, _ufoPathIn.animation.clip, "ufoIn", _bgs._pathSpeed + _bgs._pathSpeed*_pathSpeed, false), false),			
			new ConcurrentController.Element(new DetectStopController(ControllerManager, transform), true)
		));
		
		// Beam-down stage: the spin continues while the raydown sound plays and the beam is
		// extended toward the cow.
		ControllerManager.PushController(new ConcurrentController(ControllerManager,
			new ConcurrentController.Element(new RotationController(ControllerManager, _child, _rotationAxis, _rotationSpeed), false),
			new ConcurrentController.Element(new AudioController(ControllerManager, _raydownAudio), false),
			new ConcurrentController.Element(new ExtendBeamController(ControllerManager, _cow, _beam), true)
		));
		// Abduction stage: a nested group lifts the cow, plays the abduct sound and retracts the
		// beam, all beside the ongoing spin.
		ControllerManager.PushController(new ConcurrentController(ControllerManager,
			new ConcurrentController.Element(new RotationController(ControllerManager, _child, _rotationAxis, _rotationSpeed), false),
			new ConcurrentController.Element(new ConcurrentController(ControllerManager, 
				new ConcurrentController.Element(new LiftCowController(ControllerManager, _cow), false), 
				new ConcurrentController.Element(new AudioController(ControllerManager, _abductAudio), false), 
				new ConcurrentController.Element(new RetractBeamController(ControllerManager, _cow, _beam), true)))
		));
		// Fly-out along the _ufoPathOut clip at the same scaled speed as the fly-in.
		ControllerManager.PushController(new ConcurrentController(ControllerManager,
			new ConcurrentController.Element(new RotationController(ControllerManager, _child, _rotationAxis, _rotationSpeed), false),
			new ConcurrentController.Element(new AnimationController(ControllerManager, gameObject, _ufoPathOut.animation.clip, "ufoOut", _bgs._pathSpeed + _bgs._pathSpeed*_pathSpeed, false), true)
		));
		
		// This step is reached only if OnDeath has not cleared the queue, so only a UFO that
		// finishes its whole run is marked missed.
		ControllerManager.PushController(new MarkMissedController(ControllerManager, _bgs));
		ControllerManager.PushController(new SelfDestructController(ControllerManager, gameObject, 2.0f));
	}
	
	public override void OnDeath()
	{
		base.OnDeath();
		
		// Override what we were doing to force death animation and handling of the cow
		ControllerManager.ClearControllers();
		// The cow drop runs beside a nested group that turns the collider off, plays the death
		// sound and plays _deathAnim on the child at base path speed.
		ControllerManager.PushController(new ConcurrentController(ControllerManager,
			new ConcurrentController.Element(new DropCowController(ControllerManager, _cow, _beam), false),
			new ConcurrentController.Element(new ConcurrentController(ControllerManager, 
				new ConcurrentController.Element(new ColliderController(ControllerManager, _collider, false), false),
				new ConcurrentController.Element(new AudioController(ControllerManager, _deathAudio), false),
				new ConcurrentController.Element(new AnimationController(ControllerManager, _child, _deathAnim, _bgs._pathSpeed, false), true)))
		));
		// The UFO is hidden after the death group and then removed by the self-destruct step.
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, false));
		ControllerManager.PushController(new SelfDestructController(ControllerManager, gameObject, 2.0f));
	}
	
	public override void Deactivate()
	{
		// The beam and the cow have their own controller queues, so they are deactivated along
		// with the UFO.
		base.Deactivate();
		
		_beam.Deactivate();
		_cow.Deactivate();
	}
		
	public override void SpeedUp(float targetSpeed, float launchTime)
	{
		// This multiplies rather than sets, so repeated calls compound: 4.0 with a launchTime of
		// 0.5 becomes 2.0, then 1.0.
		_launchTime *= launchTime;
		// Stored as the fraction added to the path speed: a targetSpeed of 0.8 gives 0.2, which
		// makes both paths 20% faster, and 1.0 adds nothing.
		_pathSpeed = (1 - targetSpeed);
	}
}
