using UnityEngine;

/// <summary>
/// A boar of Boars Gone Wild. Its run clips are played by BoarAnimationController, which ends each
/// clip _cutoffAnim seconds earlier through the boar's TimeoutTimer.
/// </summary>
public class Boar : BonusEntity
{
	public float _cutoffAnim = 0.0f;

	/// <summary>
	/// True once nothing is queued on the boar's ControllerManager.
	/// </summary>
	public bool IsDone()
	{
		return !ControllerManager.IsBusy;
	}
}
