/*
 * Makes the manager's object a child of a node, like NodeFollower, but finishes when a
 * TimeoutTimer on the same object times out, and Start resets that timer. Without a TimeoutTimer
 * it is done at once. Stop detaches the object.
 */
using UnityEngine;

public class NodeFollowerTimeout : IController
{
    public Transform _node;

    private TimeoutTimer _timeoutTimer;

    public NodeFollowerTimeout(ControllerManager context, Transform node) : base(context)
    {
        _node = node;
        // Looked up once at construction; a timer added later is not seen.
        _timeoutTimer = context.GetComponent<TimeoutTimer>();

        Context.transform.parent = node;
        Context.transform.localPosition = Vector3.zero;
        Context.transform.localRotation = Quaternion.identity;
        Context.transform.localScale = Vector3.one;
    }

    protected override void StartImpl()
    {
        if (_timeoutTimer != null)
        {
            _timeoutTimer.ResetTimer();
        }
    }

    protected override void StopImpl()
    {
        Context.transform.parent = null;
    }

    protected override float UpdateImpl(float availableTime)
    {
        // Consumes all the time it is given, so nothing is left over for the next controller in
        // the same frame.
        return availableTime;
    }

    protected override bool IsDoneImpl()
    {
        if (_timeoutTimer != null)
        {
            return _timeoutTimer.HasTimedOut();
        }
        else
        {
            return true;
        }
    }
}
