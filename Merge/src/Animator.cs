using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The game's own animation driver; it shadows UnityEngine.Animator on purpose. A subclass declares
/// its AnimatorState fields and picks which one plays. This base hands every public AnimatorState
/// field the Animation component below this object (and the VelocityTracker, for motion states),
/// initialises them at Start and updates them each frame before the subclass's Update runs.
/// </summary>
public class Animator : MonoBehaviour
{
	protected VelocityTracker _velocityTracker;

	private List<AnimatorState> _states = new List<AnimatorState>();

	protected virtual void Start()
	{
		_velocityTracker = GetComponent<VelocityTracker>();
		Animation animationComponent = GetComponentInChildren<Animation>();

		foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			AnimatorState state = field.GetValue(this) as AnimatorState;
			if (state == null || _states.Contains(state))
			{
				continue;
			}

			state.SetAnimationComponent(animationComponent);
			AnimatorMotionState motionState = state as AnimatorMotionState;
			if (motionState != null)
			{
				motionState.SetVelocityTracker(_velocityTracker);
			}
			state.Initialize();
			_states.Add(state);
		}
	}

	protected virtual void Update()
	{
		foreach (AnimatorState state in _states)
		{
			state.Update();
		}
	}
}
