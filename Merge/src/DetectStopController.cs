/*
 * Finishes once a transform has moved and then kept the exact same position between two
 * consecutive updates.
 */
using UnityEngine;

/// <summary>
/// Detects if a node is moving. Once the node has moved and then stopped, we're done.
/// </summary>
public class DetectStopController : IController
{
    public Transform _node;
    private Vector3 _lastPosition;
    /// <summary>
    /// Moves only forward, from NotStarted to Moving to Stopped.
    /// </summary>
    private MotionState _mState;

    public DetectStopController(ControllerManager context, Transform node)
        : base(context)
    {
        _node = node;
        _mState = MotionState.NotStarted;
        // The baseline is taken at construction, so any movement before the first update already
        // counts as moving.
        _lastPosition = _node.transform.position;
    }

    protected override float UpdateImpl(float availableTime)
    {
        if ((_mState == MotionState.NotStarted) && (_node.position != _lastPosition))
        {
            _mState = MotionState.Moving;
        }
        else if ((_mState == MotionState.Moving) && (_node.position == _lastPosition))
        {
            _mState = MotionState.Stopped;
        }
        // Equality is exact, so any tiny change counts as motion. The method consumes the whole
        // availableTime.
        _lastPosition = _node.position;
        return availableTime;
    }

    protected override bool IsDoneImpl()
    {
        return _mState == MotionState.Stopped;
    }

    private enum MotionState
    {
        NotStarted,
        Moving,
        Stopped
    }
}
