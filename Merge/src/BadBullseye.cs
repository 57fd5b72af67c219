using UnityEngine;

/// <summary>
/// A ringed bullseye that is woken one at a time (BullseyeSingleActivateController) rather than
/// with its whole group; it rises, turns and reports to its group as a LumberjackTarget does.
/// </summary>
public class BadBullseye : LumberjackTarget
{
	/// <summary>
	/// Wakes the bullseye once per round; later calls are ignored until SpeedUp re-arms it.
	/// </summary>
	public void SingleActivate()
	{
		ActivateNow();
	}
}
