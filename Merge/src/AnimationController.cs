/*
 * Plays an animation clip on a given game object as one controller step. The constructor registers
 * the clip on the object's Animation component, adding that component if needed, and sets its wrap
 * mode and speed. StartImpl plays the clip. IsDoneImpl reports completion from the object's
 * TimeoutTimer, which is reset at start, or otherwise from the animation no longer playing.
 */
using UnityEngine;

public class AnimationController : IController {

    // Use this for initialization
    public AnimationController(ControllerManager context, GameObject animatedNode, AnimationClip animClip, float speed, bool loop) : base(context)
    {
        // The clip is registered under its own name. The other constructor takes a separate name,
        // so one clip can be added under several names with different speeds.
        _animName = animClip.name;

        Create(animatedNode, animClip, speed, loop);
    }

    public AnimationController(ControllerManager context, GameObject animatedNode, AnimationClip animClip, string animName, float speed, bool loop) : base(context)
    {
        _animName = animName;

        Create(animatedNode, animClip, speed, loop);
    }

    private void Create(GameObject animatedNode, AnimationClip animClip, float speed, bool loop)
    {
        _animatedNode = animatedNode;
        _timeoutTimer = _animatedNode.GetComponent<TimeoutTimer>();

        // Once stops the clip at its end, which is what lets the isPlaying check in IsDoneImpl
        // finish. A looping clip on a node with no TimeoutTimer keeps this step running.
        if (loop)
        {
            animClip.wrapMode = WrapMode.Loop;
        }
        else
        {
            animClip.wrapMode = WrapMode.Once;
        }

        if (!_animatedNode.animation)
        {
            _animatedNode.AddComponent<Animation>();
        }

        _animatedNode.animation.AddClip(animClip, _animName);
        // Speed is set on the animation state for this name only.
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
        return availableTime;
    }

    protected override bool IsDoneImpl()
    {
        // A TimeoutTimer on the node takes precedence over the animation's own playing state.
        if (_timeoutTimer != null)
        {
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
}
