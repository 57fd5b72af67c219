/*
 * Shows the renderer and spins the child while active, and hides the renderer on deactivation;
 * both paths clear the controller manager before pushing their controllers.
 */
using UnityEngine;

public class TitleUFO : StandaloneEntity
{
	public GameObject _child = null;
	
	public override void Activate ()
	{
		ControllerManager.ClearControllers();
		
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, true));
		// The child spins about its local Y axis at 120.
		ControllerManager.PushController(new RotationController(ControllerManager, _child, new Vector3(0.0f, 1.0f, 0.0f), 120.0f));
	}
	
	public override void Deactivate()
	{
		// Clearing here also drops the spin pushed by Activate.
		ControllerManager.ClearControllers();
		
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, false));
	}
}
