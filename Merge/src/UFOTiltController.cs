/*
 * Tilts a node about an axis while the context object is at least half the given distance from a
 * start position, and brings it back toward level at the same rate when it is closer. The angle is
 * degrees times an elapsed-time counter that each update raises or lowers. It sets the node's
 * local rotation outright, replacing any other rotation.
 */
using UnityEngine;

public sealed class UFOTiltController : IController
{
    private GameObject _rotatedNode;
    private Vector3 _axis = Vector3.zero;
    private Vector3 _startPosition;
	private float _distance;
	private float _degrees;
	private float _timeElapsed;

    public UFOTiltController(ControllerManager context, GameObject rotatedNode, Vector3 axis, float degrees, float distance, Vector3 startPosition)
		: base(context)
    {
        _axis = axis.normalized;
		_degrees = degrees;
		_startPosition = startPosition;
		_distance = distance;
        _rotatedNode = rotatedNode;
	}

	protected override void StartImpl()
	{
		base.StartImpl();
	}

	protected override float UpdateImpl(float availableTime)
	{
		float currentDistance = Vector3.Distance(_startPosition, Context.transform.position);
		
		// With a distance of 10, the tilt grows from 5 units out. At 20 degrees, 1.5 seconds out
		// there gives 30 degrees.
		if(currentDistance >= (_distance * 0.5f))
		{
			_timeElapsed += availableTime;
		}
		else
		{
			// Clamping at zero stops the node tilting the other way once it has come back to
			// level.
			_timeElapsed = Mathf.Max(0f, _timeElapsed - availableTime);
		}
		
        // Elapsed time is only clamped at zero, so the angle keeps growing for as long as it stays
        // beyond half the distance.
        _rotatedNode.transform.localRotation = Quaternion.AngleAxis(_degrees * _timeElapsed, _axis);
		
		return availableTime;
	}
}
