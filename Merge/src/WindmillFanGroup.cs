using UnityEngine;

/// <summary>
/// A group of windmill fans, each driven by an animation under this object.
/// </summary>
public class WindmillFanGroup : MonoBehaviour
{
	/// <summary>
	/// Every fan animation in the group is sped up by the same share, compounding each round.
	/// </summary>
	public void SpeedUp(float launchPercent)
	{
		foreach (Animation fanAnimation in GetComponentsInChildren<Animation>())
		{
			foreach (AnimationState anim in fanAnimation)
			{
				anim.speed += anim.speed * launchPercent;
			}
		}
	}
}
