/*
 * Spins a node around a fixed axis at a constant rate, relative to the local rotation the node had
 * when the controller started.
 */
using UnityEngine;

public sealed class RotationController : IController
{
    private GameObject _rotatedNode;
	private Quaternion _baseRotation = Quaternion.identity;
    private Vector3 _axis = Vector3.zero;
	private float _degreesPerSecond;
	float _elapsedTime = 0.0f;

    public RotationController(ControllerManager context, GameObject rotatedNode, Vector3 axis, float degreesPerSecond)
		: base(context)
    {
        _rotatedNode = rotatedNode;
        // The axis is normalized here, so only its direction matters.
        _axis = axis.normalized;
		_degreesPerSecond = degreesPerSecond;
	}

	protected override void StartImpl()
	{
		base.StartImpl();
		// The base rotation is taken at start, so any rotation set before starting is kept
		// underneath the spin.
		_baseRotation = _rotatedNode.transform.localRotation;
	}

	protected override float UpdateImpl(float availableTime)
	{
		UpdateController(availableTime);
		UpdateContext(availableTime);
		return availableTime;
	}
	
	private void UpdateController(float availableTime)
	{
		_elapsedTime += availableTime;
	}
	
	private void UpdateContext(float availableTime)
	{
        // The angle comes from total elapsed time rather than summed steps, so no rounding builds
        // up. At 90 degrees per second, 2 seconds gives 180 degrees on top of the base, about the
        // axis in the base's own frame.
        _rotatedNode.transform.localRotation = _baseRotation * Quaternion.AngleAxis(_degreesPerSecond * _elapsedTime, _axis);
	}
}
