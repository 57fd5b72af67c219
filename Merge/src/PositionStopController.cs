/*
 * Glides a node to a stop along the velocity that a VelocityTracker reports, lowering its speed
 * linearly until the reduced speed reaches zero. The drag rate is fixed once, from the speed at
 * construction.
 */
using System.Linq;
using UnityEngine;

public class PositionStopController : IController
{
	VelocityTracker _velocityTracker;
	GameObject _node;
	float _drag;
	float _timeElapsed;
	
    public PositionStopController(ControllerManager context, VelocityTracker velocityTracker, GameObject node, float stopTime)
		: base(context)
    {
		_node = node;
		_velocityTracker = velocityTracker;
		// A speed of 10 with a stopTime of 2 gives a drag of 5 per second. stopTime must be above
		// zero.
		_drag = Vector3.Magnitude(_velocityTracker.GetVelocity()) / stopTime;
		_timeElapsed = 0.0f;
	}

	protected override void StartImpl()
	{
	}
	
	protected override float UpdateImpl(float availableTime)
	{		
		_timeElapsed += availableTime;
		Vector3 velocity = _velocityTracker.GetVelocity();
		float velocityMagnitude = Vector3.Magnitude(velocity);
		
		if(velocityMagnitude > 0.001f)
		{
			// The reduced speed is the tracker's current speed minus drag times total elapsed
			// time. With drag 5, a speed of 10 after one second gives 5, so the step moves at half
			// the tracked velocity.
			float Magnitude = Mathf.Max(velocityMagnitude - (_drag * _timeElapsed), 0.0f);
			
			if(Magnitude > 0.001f)
			{
				velocity *= Magnitude / velocityMagnitude;
				_node.transform.position += velocity * availableTime;
			}
		}
		
		return availableTime;
	}
	
	protected override bool IsDoneImpl()
	{
		// Being done depends only on the tracker's own velocity, not on the reduced speed used for
		// movement.
		return Vector3.Magnitude(_velocityTracker.GetVelocity()) <= 0.001f;
	}
}
