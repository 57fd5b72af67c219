using UnityEngine;

/// <summary>
/// A group of Logyard bullseyes, woken one after another with _activateDelay between them. It
/// counts them down like a LumberjackTargetGroup.
/// </summary>
[RequireComponent(typeof(ControllerManager))]
public class LogYardTargetGroup : LumberjackTargetGroup
{
	public float _activateDelay = 0.0f;

	/// <summary>
	/// Called at the start of each round. The delay between bullseyes is _activateDelay times
	/// delayFactor, for example 2 × 0.75 = 1.5.
	/// </summary>
	public void SetupGroup(float delayFactor)
	{
		Reset();

		ControllerManager controllerManager = GetComponent<ControllerManager>();
		controllerManager.ClearControllers();
		foreach (LogBullseye logBullseye in GetComponentsInChildren<LogBullseye>())
		{
			controllerManager.PushController(new WaitController(controllerManager, _activateDelay * delayFactor));
			controllerManager.PushController(new BullseyeSingleActivateController(controllerManager, logBullseye));
		}
	}
}
