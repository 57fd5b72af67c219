using UnityEngine;

/// <summary>
/// A turning gear of the Clockwork bonus game, driven by its own animation.
/// </summary>
public class Gear : MonoBehaviour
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
