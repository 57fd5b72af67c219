/*
 * Waits _startTime after activation and then wakes its LumberjackTargetGroup.
 */
using UnityEngine;

public class TargetStarter : BonusEntity
{
	public LumberjackTargetGroup _lumberjackTargetGroup = null;
		
	public float _startTime = 0.0f;
			
	public override void Activate ()
	{
		base.Activate();
		
		ControllerManager.ClearControllers();
		ControllerManager.PushController(new WaitController(ControllerManager, _startTime));
		ControllerManager.PushController(new ActivateDelegate(ControllerManager, StartTargets));
	}
	
	/// <summary>
	/// Scales the delay by one minus targetSpeed, compounding on each call: 10.0 with a targetSpeed
	/// of 0.8 becomes 2.0.
	/// </summary>
	public override void SpeedUp(float targetSpeed, float launchTime)
	{
		// Target launch time decreases by the percentage we were given
		_startTime *= (1 - targetSpeed);
	}
	
	private void StartTargets()
	{
		_lumberjackTargetGroup.WakeUpNow();
	}
}
