/*
 * Turns a node half a turn about its local Y axis over turnTime seconds, forward or backward.
 * While time remains, each update applies a small rotation for that frame. On the first update at
 * or past turnTime, it sets the rotation to exactly the base rotation times ±180 degrees, so
 * frame-by-frame steps leave no drift.
 */
using UnityEngine;

public sealed class LumberjackTargetRotate : IController
{
    private Quaternion _baseRotation = Quaternion.identity;
    private Vector3 _axis = Vector3.zero;
    private float _turnTime;
    private bool _isDone;
    private bool _backward;

    public LumberjackTargetRotate(ControllerManager context,
        GameObject rotatedNode, float turnTime, bool backward) : base(context)
    {
        _rotatedNode = rotatedNode;
        _axis = new Vector3(0.0f, 1.0f, 0.0f);
        _axis = _axis.normalized;
        _turnTime = turnTime;
        _backward = backward;

        // turnTime 0.5 gives 360 degrees per second, or -360 when backward.
        _degreesPerSecond = (!_backward ? 180 : -180) / _turnTime;
    }

    private GameObject _rotatedNode;
    private float _degreesPerSecond;

    private float _elapsedTime;

    protected override void StartImpl()
    {
        base.StartImpl();
        _elapsedTime = 0f;
        // The base rotation is taken at start, so the half turn is relative to wherever the node
        // is then.
        _baseRotation = _rotatedNode.transform.localRotation;
        _isDone = false;
    }

    protected override float UpdateImpl(float availableTime)
    {
        UpdateController(availableTime);

        // Time is added first, so the update that crosses turnTime sets the exact rotation instead
        // of stepping.
        if (_elapsedTime < _turnTime)
        {
            _rotatedNode.transform.localRotation *= Quaternion.AngleAxis(_degreesPerSecond * availableTime, _axis);
        }
        else if (!_isDone)
        {
            _isDone = true;
            if (!_backward)
            {
                _rotatedNode.transform.localRotation = _baseRotation * Quaternion.AngleAxis(180.0f, _axis);
            }
            else
            {
                _rotatedNode.transform.localRotation = _baseRotation * Quaternion.AngleAxis(-180.0f, _axis);
            }
        }

        return availableTime;
    }

    private void UpdateController(float availableTime)
    {
        _elapsedTime += availableTime;
    }

    protected override bool IsDoneImpl()
    {
        // The update that makes this true has already applied the exact end rotation.
        return _elapsedTime >= _turnTime;
    }
}
