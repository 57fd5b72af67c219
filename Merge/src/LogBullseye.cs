using UnityEngine;

/// <summary>
/// The ringed bullseye of the Logyard bonus game. Its LogYardTargetGroup wakes it one at a time
/// (BullseyeSingleActivateController); otherwise it behaves as a LumberjackTarget.
/// </summary>
public class LogBullseye : LumberjackTarget
{
	/// <summary>
	/// Wakes the bullseye once per round; later calls are ignored until SpeedUp re-arms it.
	/// </summary>
	public void SingleActivate()
	{
		ActivateNow();
	}
}
