/*
 * Makes the manager's object a child of a node, with an identity local transform, so it rides
 * along; Stop detaches it. It tracks the node's world position across updates. With endsOnStop it
 * finishes once the node has moved and then kept still; otherwise it follows until something stops
 * it.
 */
using UnityEngine;

public class NodeFollower : IController
{
    public Transform _node;
    private bool _mEndsOnStop;
    private MotionState _mState;
    private Vector3 _lastPosition;

    /// <summary>
    /// This form ends when the node stops.
    /// </summary>
    public NodeFollower(ControllerManager context, Transform node) :
        this(context, node, /*endsOnStop=*/true)
    {
    }

    public NodeFollower(ControllerManager context, Transform node, bool endsOnStop) : base(context)
    {
        _node = node;
        _mEndsOnStop = endsOnStop;
        _mState = MotionState.NotStarted;
        _lastPosition = node.position;

        // Reparenting happens in the constructor, so following begins as soon as the controller is
        // created, before it runs.
        Context.transform.parent = node;
        Context.transform.localPosition = Vector3.zero;
        Context.transform.localRotation = Quaternion.identity;
        Context.transform.localScale = Vector3.one;
    }

    protected override void StopImpl()
    {
        Context.transform.parent = null;
    }

    protected override float UpdateImpl(float availableTime)
    {
        Vector3 currentPosition = _node.transform.position;
        bool positionChange = false;

        // Updates with no elapsed time skip tracking, so a zero-length step is not read as the
        // node stopping.
        if (availableTime > 0.0f)
        {
            positionChange = (_lastPosition != currentPosition);
            if ((_mState == MotionState.NotStarted) && positionChange)
            {
                _mState = MotionState.Moving;
            }
            else if (_mState == MotionState.Moving && !positionChange)
            {
                _mState = MotionState.Stopped;
            }
            _lastPosition = currentPosition;
        }

        return availableTime;
    }

    protected override bool IsDoneImpl()
    {
        // Without endsOnStop it is never done, and it stays in the queue until something else
        // stops it, such as ClearControllers or a ConcurrentController that does not require it.
        return _mEndsOnStop ? _mState == MotionState.Stopped : false;
    }

    private enum MotionState
    {
        NotStarted,
        Moving,
        Stopped
    }
}
