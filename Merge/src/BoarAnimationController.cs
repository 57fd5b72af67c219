/*
 * Wraps one animation clip on a node as a controller that the ControllerManager starts and polls:
 * construction registers the clip with its speed and wrap mode, StartImpl resets any TimeoutTimer
 * and plays it, and IsDoneImpl reports completion from that timer after notifying the boar, or
 * else from the Animation component stopping.
 */
using UnityEngine;

public class BoarAnimationController : IController
{

    // Use this for initialization
    public BoarAnimationController(ControllerManager context, GameObject animatedNode, AnimationClip animClip, float speed, bool loop, Boar boar)
        : base(context)
    {
        _animName = animClip.name;
        _boar = boar;

        Create(animatedNode, animClip, speed, loop);
    }

    public BoarAnimationController(ControllerManager context, GameObject animatedNode, AnimationClip animClip, string animName, float speed, bool loop, Boar boar)
        : base(context)
    {
        _animName = animName;
        _boar = boar;

        Create(animatedNode, animClip, speed, loop);
    }

    private void Create(GameObject animatedNode, AnimationClip animClip, float speed, bool loop)
    {
        _animatedNode = animatedNode;
        _timeoutTimer = _animatedNode.GetComponent<TimeoutTimer>();
        // The boar's cut shortens the node's timeout once, for all its clips: later controllers find
        // it spent. Nodes without a TimeoutTimer are left as they are.
        if (_timeoutTimer != null)
        {
            _timeoutTimer._timeOutLength = _timeoutTimer._timeOutLength - _boar._cutoffAnim;
            _boar._cutoffAnim = 0.0f;
        }
        

        // Wrap mode is set on the clip object passed in, so it applies wherever that clip is used.
        if (loop)
        {
            animClip.wrapMode = WrapMode.Loop;
        }
        else
        {
            animClip.wrapMode = WrapMode.Once;
        }

        // A missing Animation component is added so AddClip and Play always have one to work on.
        if (!_animatedNode.animation)
        {
            _animatedNode.AddComponent<Animation>();
        }

        _animatedNode.animation.AddClip(animClip, _animName);
        _animatedNode.animation[_animName].speed = speed;
    }

    protected override void StartImpl()
    {
        if (_timeoutTimer != null)
        {
            _timeoutTimer.ResetTimer();
        }

        _animatedNode.animation.Play(_animName);
    }

    protected override float UpdateImpl(float availableTime)
    {
        // All offered time is consumed and none is handed back; completion comes only from
        // IsDoneImpl.
        return availableTime;
    }

    protected override bool IsDoneImpl()
    {
        if (_timeoutTimer != null)
        {
            // Called on every completion poll, not just once.
            _boar.IsDone();
            // With a timer, completion is time-based, so even a looping clip ends.
            return _timeoutTimer.HasTimedOut();
        }
        else
        {
            return !_animatedNode.animation.isPlaying;
        }
    }

    private string _animName;
    private GameObject _animatedNode;
    private TimeoutTimer _timeoutTimer;
    private Boar _boar;
    private float _cutoffAnim;
}
