/*
 * Scales a beam between a UFO and a cow. Activate and Deactivate leave it hidden. Extend shows it
 * and scales it from its current scale along ufoPosition minus cowPosition, and Retract scales it
 * back the other way and then hides it. Extend and Retract clear the queue first, so the last call
 * wins, and IsControllerManagerDone reports when the queue is idle.
 */
using UnityEngine;

public class UFOBeam : StandaloneEntity
{
	/// <summary>
	/// Divisor for the scale rate: a 10-unit gap with a _scaleTime of 5 gives 2.
	/// </summary>
	public float _scaleTime;

	public override void Activate()
	{
		base.Activate();

		ControllerManager.ClearControllers();
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, false));
	}
	
	public void Extend(Vector3 ufoPosition, Vector3 cowPosition)
	{
		float expectedDistance = Vector3.Distance(ufoPosition, cowPosition);
		
		ControllerManager.ClearControllers();
		
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, true));
		// The beam grows from its current scale along ufoPosition minus cowPosition.
		ControllerManager.PushController(new LinearScaleController(ControllerManager, expectedDistance/_scaleTime, expectedDistance, transform.localScale, ufoPosition - cowPosition, 0.0f));
	}
	
	public void Retract(Vector3 ufoPosition, Vector3 cowPosition)
	{
		float expectedDistance = Vector3.Distance(ufoPosition, cowPosition);
		
		ControllerManager.ClearControllers();
		
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, true));
		// The direction is reversed (cowPosition minus ufoPosition) so the beam shrinks back, and
		// the hide step waits until after the scaling.
		ControllerManager.PushController(new LinearScaleController(ControllerManager, expectedDistance/_scaleTime, expectedDistance, transform.localScale, cowPosition - ufoPosition, 0.0f));
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, false));
	}
	
	public override void Deactivate()
	{
		base.Deactivate();
	
		ControllerManager.ClearControllers();
		
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, false));
	}
	
	public bool IsControllerManagerDone()
	{
		// True when the beam's queue is not busy, after an Extend or Retract has run out.
		return !ControllerManager.IsBusy;
	}
}
