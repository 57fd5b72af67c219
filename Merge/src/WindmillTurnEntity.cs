using UnityEngine;

/// <summary>
/// A turning part of the windmill (the blades), driven by its own animation.
/// </summary>
public class WindmillTurnEntity : IEntity
{
	/// <summary>
	/// Compounds each round: with 0.25 a speed of 1 becomes 1.25, then 1.5625.
	/// </summary>
	public void SpeedUp(float speedupPercent)
	{
		if (animation)
		{
			foreach (AnimationState anim in animation)
			{
				anim.speed += anim.speed * speedupPercent;
			}
		}
	}
}
