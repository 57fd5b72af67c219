/*
 * Drives the cow that a CowUFO abducts: it idles at _startingTransform, rises to the UFO while
 * scaling toward _abductedScale, or falls back under _fallAcceleration while regaining its
 * starting scale. Idle, Lift and Drop each clear the cow's controller queue before pushing their
 * own, so the last one called wins. IsLiftDone and IsDropDone let other code poll for the end of a
 * move.
 */
using UnityEngine;

public class MarsCow : BonusEntity
{
	public GameObject _child = null;
	
	public Transform _startingTransform = null;
	
	public Animation _animComponent = null;
	public AnimationClip _idle = null;
	public AnimationClip _flying = null;
	public AnimationClip _splat = null;
	
	/// <summary>
	/// Scale at the top of the lift; its distance from the starting scale is the halfwayScale used
	/// in the lift and drop timings.
	/// </summary>
	public Vector3 _abductedScale;
	
	/// <summary>
	/// The drop acceleration; its reciprocal is also passed to the drop's scale controller.
	/// </summary>
	public float _fallAcceleration = 0.0f;
	public float _terminalSpeed = 0.0f;
	
	/// <summary>
	/// Divisor for the lift: the rise distance and the scale span are both divided by it.
	/// </summary>
	public float _liftTime = 0.0f;
	
	public override void Activate ()
	{
		base.Activate();
		
		// Move us to the start transform!
		transform.position = _startingTransform.position;
		// Rotation and scale are restored too, which undoes a previous abduction's scaling.
		transform.rotation = _startingTransform.rotation;
		transform.localScale = _startingTransform.localScale;
		Reset();
		
		Idle();
	}
	
	public void Drop()
	{
		// Both distances below are the same value d, so the time works out to halfwayScale
		// whenever d is nonzero: a d of 0.4 and a halfwayScale of 0.8 give 0.4 / 0.5 = 0.8.
		float startingDistanceToFall = Vector3.Distance(transform.localScale, _startingTransform.localScale);

		float abductedDistanceToFall = Vector3.Distance(transform.localScale, _startingTransform.localScale);
		float halfwayScale = Vector3.Distance(_abductedScale, _startingTransform.localScale);
		float startingExpectedTime = startingDistanceToFall / (abductedDistanceToFall / halfwayScale);
		
		ControllerManager.ClearControllers();
		// The projectile fall is flagged true while the scale moves by the starting scale minus
		// the current scale.
		ControllerManager.PushController(new ConcurrentController(ControllerManager,
			new ConcurrentController.Element(new ProjectileController(ControllerManager, _fallAcceleration, _startingTransform.position.y, Vector3.zero, _terminalSpeed), true),
			new ConcurrentController.Element(new LinearScaleController(ControllerManager, startingExpectedTime, startingDistanceToFall, transform.localScale, _startingTransform.localScale - transform.localScale, 1.0f/_fallAcceleration))
		));
		// After the fall group, the splat clip plays, then the idle clip with its last argument
		// set to true.
		ControllerManager.PushController(new AnimationController(ControllerManager, _child, _splat, _bgs._pathSpeed, false));
		ControllerManager.PushController(new AnimationController(ControllerManager, _child, _idle, _bgs._pathSpeed, true));
	}
	
	public void Lift(Vector3 ufoPosition)
	{
		// A UFO 6 units from the start with a _liftTime of 2 gives 6 / 2 = 3.
		float distanceToRise = Vector3.Distance(ufoPosition, _startingTransform.position);
		float expectedTime = distanceToRise / _liftTime;

		float halfwayScale = Vector3.Distance(_abductedScale, _startingTransform.localScale);
		
		ControllerManager.ClearControllers();
		
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, true));
		// The flying clip plays while scale and position change in parallel: the scale moves from
		// the starting scale toward _abductedScale, and the position moves from the start along
		// the vector to the UFO.
		ControllerManager.PushController(new ConcurrentController(ControllerManager,
			new ConcurrentController.Element(new AnimationController(ControllerManager, _child, _flying, _bgs._pathSpeed, true), false),
			new ConcurrentController.Element(new LinearScaleController(ControllerManager, halfwayScale/_liftTime, halfwayScale, _startingTransform.localScale, _abductedScale - _startingTransform.localScale, 0.0f), true),
			new ConcurrentController.Element(new LinearPositionController(ControllerManager, expectedTime, distanceToRise, _startingTransform.position, ufoPosition - _startingTransform.position, 0.0f), true)
		));
		
		// Hidden once the lift group ends.
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, false));
	}
	
	public bool IsLiftDone()
	{
		// True when the manager reports it is not busy, which after a Lift means the final hide
		// step has run.
		return !ControllerManager.IsBusy;
	}
	
	public bool IsDropDone()
	{
		// Finished once the cow is at or below its starting height, regardless of the queue.
		return (transform.position.y <= _startingTransform.position.y);
	}
	
	public void Idle()
	{
		ControllerManager.ClearControllers();
		
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, true));
		ControllerManager.PushController(new AnimationController(ControllerManager, _child, _idle, _bgs._pathSpeed, true));
	}
	
	public override void Deactivate ()
	{
		// Only the renderer is turned off; the transform and the queue are left as they are.
		_renderer.enabled = false;
	}
	
	public void CowSaved()
	{
		// Grants _bgs's extra bonus, the same call a MountSmall hit makes on a lumberjack target.
		_bgs.AddExtraBonus();
	}
	
	public override void Reset()
	{
		// Uses the same timing as Drop, so the time is halfwayScale for any nonzero scale gap. The
		// controller is pushed onto the existing queue without clearing it.
		float distanceOfScale = Vector3.Distance(transform.localScale, _startingTransform.localScale);

		float abductedDistanceToFall = Vector3.Distance(transform.localScale, _startingTransform.localScale);
		float halfwayScale = Vector3.Distance(_abductedScale, _startingTransform.localScale);
		float startingExpectedTime = distanceOfScale / (abductedDistanceToFall / halfwayScale);
		
		ControllerManager.PushController(new LinearScaleController(ControllerManager, startingExpectedTime, distanceOfScale, transform.localScale, _startingTransform.localScale - transform.localScale, 1.0f/_fallAcceleration));
	}
}
