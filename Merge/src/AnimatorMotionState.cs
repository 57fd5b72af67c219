/*
 * Drives looping locomotion clips at a playback rate that follows measured movement. Once a
 * VelocityTracker is supplied, each Update divides its speed by _baseSpeed, clamps the ratio and
 * applies it to every clip in the state, not just the one playing.
 */
using UnityEngine;

[System.Serializable]
public class AnimatorMotionState : AnimatorState
{
    public float _baseSpeed = 1f, _minSpeed = 0.75f, _maxSpeed = 2f;

    private VelocityTracker _velocityTracker;
    private float _speed;

    public void SetVelocityTracker(VelocityTracker velocityTracker)
    {
        _velocityTracker = velocityTracker;
    }

    public override void Initialize()
    {
        foreach (AnimationClip clip in _clips)
        {
            // Putting the clips on layer 1 and using Loop wrap mode means IsDone never returns
            // true for this state.
            _animationComponent[clip.name].layer = 1;
            _wrapMode = WrapMode.Loop;
        }
    }

    public override void Update()
    {
        // Example: a speed of 0.5 with base 1 gives 0.5, which is clamped up to 0.75; a speed of 3
        // with base 1 gives 3, which is clamped down to 2.
        _speed = _velocityTracker.GetSpeed() / _baseSpeed;

        float normalizedSpeed = Mathf.Clamp(_speed, _minSpeed, _maxSpeed);

        foreach (AnimationClip clip in _clips)
        {
            _animationComponent[clip.name].normalizedSpeed = normalizedSpeed;
        }
    }
}
