/*
 * Runs a pop-up ring target made of a bullseye, a middle ring and an outer ring, each with its own
 * renderer, collider object and ControllerManager. Activate resets everything and leaves the
 * target hidden and disabled until its LumberjackTargetGroup calls ActivateNow. ActivateNow queues
 * one cycle: show, oscillate and turn for _upTime, turn back, hide, then report a miss. A hit in
 * OnDeath drops that queue, reports to the group through TargetHit instead, and uses the hit
 * collider's tag to decide which piece gets which projectile motion. The _singleActivate flag
 * limits each round to one wake-up until SpeedUp clears it.
 */
using System;
using UnityEngine;

public class LumberjackTarget : BonusEntity
{
	/// <summary>
	/// Oscillation speed between _topPosition and _bottomPosition; SpeedUp raises it.
	/// </summary>
	public float _speed = 1.0f;
	public Renderer _midRingRenderer = null;
	public Renderer _outerRenderer = null;
	
	public Collider _midRingCollider = null;
	public Collider _outerCollider = null;
	
	public Vector3 _topPosition = Vector3.zero;
	public Vector3 _bottomPosition = Vector3.zero;
	
	public AudioManager.AudioProperties _launchAudio = null;
	public AudioManager.AudioProperties _deathAudio = null;
	
	public float _launchTime = 0.0f;
	/// <summary>
	/// How long the target stays up before turning back; SpeedUp scales it down.
	/// </summary>
	public float _upTime = 0.0f;
	
	/// <summary>
	/// Duration handed to each LumberjackTargetRotate; SpeedUp scales it as well.
	/// </summary>
	private float _turnTime = 0.5f;
	
	/// <summary>
	/// The three pieces have separate managers so that OnDeath can move each piece on its own.
	/// </summary>
	public ControllerManager _bullseyeControllerManager = null;
	public ControllerManager _midRingControllerManager = null;
	public ControllerManager _outerRingControllerManager = null;
		
	/// <summary>
	/// Rotation of the main manager's transform, captured in Awake and restored on every Activate.
	/// </summary>
	private Quaternion _defaultRotation;
	
	/// <summary>
	/// Set by the first step of a WakeUp cycle; while it is true, ActivateNow does nothing.
	/// </summary>
	private bool _singleActivate = false;
	
	public LumberjackTargetGroup _group = null;

	// Use this for initialization
	public void Awake()
	{
		// Captured in Awake, before any Activate can change the rotation.
		_defaultRotation = ControllerManager.transform.localRotation;
	}
	
	public override void Reset()
	{
		Activate();
	}

	public override void Activate ()
	{
		base.Activate();

		ControllerManager.ClearControllers();
		// Undoes any turn left over from a previous cycle.
		ControllerManager.transform.localRotation = _defaultRotation;
		
		_bullseyeControllerManager.ClearControllers();
		// Pieces flung by OnDeath are moved back to their parent's origin.
		_bullseyeControllerManager.transform.localPosition = Vector3.zero;
		
		_midRingControllerManager.ClearControllers();
		_midRingControllerManager.transform.localPosition = Vector3.zero;
		
		_outerRingControllerManager.ClearControllers();
		_outerRingControllerManager.transform.localPosition = Vector3.zero;
		
		// With its renderers hidden and collider objects off, the target waits here until
		// ActivateNow.
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, false));
		ControllerManager.PushController(new RendererController(ControllerManager, _midRingRenderer, false));
		ControllerManager.PushController(new RendererController(ControllerManager, _outerRenderer, false));
		
		ControllerManager.PushController(new GameObjectController(ControllerManager, _collider.gameObject, false));
		ControllerManager.PushController(new GameObjectController(ControllerManager, _midRingCollider.gameObject, false));
		ControllerManager.PushController(new GameObjectController(ControllerManager, _outerCollider.gameObject, false));
	}
	
	public void ActivateNow()
	{
		// Ignored once the current round's Activated step has run; SpeedUp clears the flag for the
		// next round.
		if(!_singleActivate)
		{
			// Clears the hidden waiting queue that Activate left, before the cycle is pushed.
			ControllerManager.ClearControllers();
			WakeUp();
		}
	}
	
	private void Activated()
	{
		_singleActivate = true;
	}
	
	private void WakeUp()
	{
		// Select a random start point.
		float startTime = UnityEngine.Random.Range(0.0f,1.0f);
		
		// Pushed first, so _singleActivate is set as soon as the cycle starts. The random
		// startTime above is a start phase in [0, 1] for the oscillation, so targets woken
		// together start at different points.
		ControllerManager.PushController(new ActivateDelegate(ControllerManager, Activated));
		
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, true));
		ControllerManager.PushController(new RendererController(ControllerManager, _midRingRenderer, true));
		ControllerManager.PushController(new RendererController(ControllerManager, _outerRenderer, true));
		
		ControllerManager.PushController(new GameObjectController(ControllerManager, _collider.gameObject, true));
		ControllerManager.PushController(new GameObjectController(ControllerManager, _midRingCollider.gameObject, true));
		ControllerManager.PushController(new GameObjectController(ControllerManager, _outerCollider.gameObject, true));
		
		// Up phase: the launch sound, the oscillation and a LumberjackTargetRotate with false run
		// together, and the _upTime wait is the element flagged true.
		ControllerManager.PushController(new ConcurrentController(ControllerManager,
			new ConcurrentController.Element(new AudioController(ControllerManager, _launchAudio), false),
			new ConcurrentController.Element(new OscillationPositionController(ControllerManager, _speed, startTime, _topPosition, _bottomPosition), false),
			new ConcurrentController.Element(new LumberjackTargetRotate(ControllerManager, gameObject, _turnTime, false), false),
			new ConcurrentController.Element(new WaitController(ControllerManager, _upTime), true)
		));
		
		// Down phase: the launch sound plays again, and the rotate with true is the element
		// flagged true.
		ControllerManager.PushController(new ConcurrentController(ControllerManager,
			new ConcurrentController.Element(new AudioController(ControllerManager, _launchAudio), false),
			new ConcurrentController.Element(new LumberjackTargetRotate(ControllerManager, gameObject, _turnTime, true), true)
		));
		
		// The collider objects go off before the renderers, so a target that has turned back can
		// no longer be hit.
		ControllerManager.PushController(new GameObjectController(ControllerManager, _collider.gameObject, false));
		ControllerManager.PushController(new GameObjectController(ControllerManager, _midRingCollider.gameObject, false));
		ControllerManager.PushController(new GameObjectController(ControllerManager, _outerCollider.gameObject, false));
		
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, false));
		ControllerManager.PushController(new RendererController(ControllerManager, _midRingRenderer, false));
		ControllerManager.PushController(new RendererController(ControllerManager, _outerRenderer, false));
		
		// Reached only if no hit cleared the queue, so an unhit target is counted off its group
		// here.
		ControllerManager.PushController(new ActivateDelegate(ControllerManager, Missed));
		ControllerManager.PushController(new MarkMissedController(ControllerManager, _bgs));
	}
	
	public void Missed()
	{
		_group.TargetMissed();
	}
	
	public override void OnDeath()
	{
		base.OnDeath();
				
		// The Target component's last hit tells which collider was struck, and its tag picks the
		// piece mapping.
		TargetHit targetHit = this.GetComponent<Target>().LastHit;
		string tagOfObjectHit = targetHit.TagOfObjectHit;
		
		// This default mapping is kept for MountLarge and for any unknown tag. The bullseye and
		// middle ring take the -9.8 motion with velocity (0, -3, 0), and the outer ring takes the
		// +5.0 motion with velocity (0, 3, 8).
		ControllerManager _tempSmallLumberjackTargetControllerManager = _bullseyeControllerManager;
		ControllerManager _tempMediumLumberjackTargetControllerManager = _midRingControllerManager;
		ControllerManager _tempLargeLumberjackTargetControllerManager = _outerRingControllerManager;
		
		if(tagOfObjectHit == "MountSmall")
		{
			// MountSmall swaps the bullseye and the outer ring, so the bullseye takes the +5.0
			// motion; this case also grants the extra bonus.
			_tempSmallLumberjackTargetControllerManager = _outerRingControllerManager;
			_tempMediumLumberjackTargetControllerManager = _midRingControllerManager;
			_tempLargeLumberjackTargetControllerManager = _bullseyeControllerManager;
			
			_bgs.AddExtraBonus();
		}
		else if(tagOfObjectHit == "MountMedium")
		{
			// MountMedium gives the +5.0 motion to the middle ring, while the bullseye and the
			// outer ring take the falling motion.
			_tempSmallLumberjackTargetControllerManager = _outerRingControllerManager;
			_tempMediumLumberjackTargetControllerManager = _bullseyeControllerManager;
			_tempLargeLumberjackTargetControllerManager = _midRingControllerManager;
		}
		else if(tagOfObjectHit == "MountLarge")
		{
			_tempSmallLumberjackTargetControllerManager = _bullseyeControllerManager;
			_tempMediumLumberjackTargetControllerManager = _midRingControllerManager;
			_tempLargeLumberjackTargetControllerManager = _outerRingControllerManager;
		}
		else
		{
			// After logging, the default mapping stays in place.
			UnityEngine.Debug.LogError("Hit this target with but it did not have one of the correct tags");
		}
		
		// Clearing the main queue drops the pending cycle and its Missed step, so a hit target
		// reports to its group through TargetHit.
		ControllerManager.ClearControllers();
		
		// The piece managers are cleared too, so leftover motions don't run alongside the new
		// projectiles.
		_bullseyeControllerManager.ClearControllers();
		_midRingControllerManager.ClearControllers();
		_outerRingControllerManager.ClearControllers();
		
		ControllerManager.PushController(new GameObjectController(ControllerManager, _collider.gameObject, false));
		ControllerManager.PushController(new GameObjectController(ControllerManager, _midRingCollider.gameObject, false));
		ControllerManager.PushController(new GameObjectController(ControllerManager, _outerCollider.gameObject, false));
		
		// Counts this target off its group; when the count reaches zero, the group wakes the next
		// stage.
		_group.TargetHit();
		
		ControllerManager.PushController(new AudioController(ControllerManager, _deathAudio));
		// The three projectiles run at once on the piece managers, and the medium slot's element
		// is flagged true.
		ControllerManager.PushController(new ConcurrentController(ControllerManager,
			new ConcurrentController.Element(new ProjectileController(_tempSmallLumberjackTargetControllerManager, -9.8f, 0.0f, new Vector3(0.0f, -3.0f, 0.0f), 0.0f), false),
			new ConcurrentController.Element(new ProjectileController(_tempLargeLumberjackTargetControllerManager, +5.0f, 0.0f, new Vector3(0.0f, 3.0f, 8.0f), 0.0f), false),
			new ConcurrentController.Element(new ProjectileController(_tempMediumLumberjackTargetControllerManager, -9.8f, 0.0f, new Vector3(0.0f, -3.0f, 0.0f), 0.0f), true))
		);
		
		// The renderers go off only after the projectile group.
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, false));
		ControllerManager.PushController(new RendererController(ControllerManager, _midRingRenderer, false));
		ControllerManager.PushController(new RendererController(ControllerManager, _outerRenderer, false));
	}
	
	
	public override void Deactivate ()
	{
		base.Deactivate();
		
		// Replaces any queued cycle with an immediate collider shutdown and hide.
		ControllerManager.ClearControllers();
		ControllerManager.PushController(new GameObjectController(ControllerManager, _collider.gameObject, false));
		ControllerManager.PushController(new GameObjectController(ControllerManager, _midRingCollider.gameObject, false));
		ControllerManager.PushController(new GameObjectController(ControllerManager, _outerCollider.gameObject, false));
		
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, false));
		ControllerManager.PushController(new RendererController(ControllerManager, _midRingRenderer, false));
		ControllerManager.PushController(new RendererController(ControllerManager, _outerRenderer, false));
	}
	
	/// <summary>
	/// Each call compounds: a targetSpeed of 0.8 turns a _speed of 1.0 into 1.2 and a _turnTime of
	/// 0.5 into 0.4, and _upTime shrinks by the same factor of 0.8.
	/// </summary>
	public override void SpeedUp(float targetSpeed, float launchTime)
	{
		// Speed of the target increases by the percentage we were given
		_speed += _speed*(1 - targetSpeed);
		
		// Target launch time decreases by the percentage we were given
		_turnTime *= targetSpeed;
		_upTime *= targetSpeed;
		
		// Lets the next ActivateNow start a fresh cycle.
		_singleActivate = false;
	}
	
}
