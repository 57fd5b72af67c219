/*
 * On activation, replaces any pending controllers with one that plays the intro clip on the mouse
 * animation object.
 */
using UnityEngine;


public class IntroMouse : StandaloneEntity
{
	public GameObject _mouseAnimObject;
	public AnimationClip _introAnim;
	
	public IntroMouse() : base()
	{
	}
	
	public override void Activate()
	{
		base.Activate();
		ControllerManager.ClearControllers();
		ControllerManager.PushController(new AnimationController(ControllerManager, _mouseAnimObject, _introAnim, 1, true));
	}
}
