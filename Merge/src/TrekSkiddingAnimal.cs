using UnityEngine;

/// <summary>
/// An animal that, when killed, skids on along its last velocity and tips onto the ground
/// (TrekAnimalDeathController) while its Animator plays the death clip.
/// </summary>
[RequireComponent(typeof(VelocityTracker))]
public class TrekSkiddingAnimal : TrekAnimal
{
	public override void OnDeath()
	{
		base.OnDeath();

		ControllerManager.PushController(new TrekAnimalDeathController(ControllerManager, GetComponent<VelocityTracker>(), transform));
	}
}
