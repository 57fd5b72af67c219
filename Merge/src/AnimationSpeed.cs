using UnityEngine;

/// <summary>
/// Holds the base speed of this object's animation. BonusGameEndlessOffTheRails computes each
/// round's speed from _speed, so SetAnimationSpeed does not change it.
/// </summary>
public class AnimationSpeed : MonoBehaviour
{
	public float _speed = 1.0f;

	void Start()
	{
		SetAnimationSpeed(_speed);
	}

	public void SetAnimationSpeed(float speed)
	{
		Utils.SetAnimationSpeed(gameObject, speed);
	}
}
