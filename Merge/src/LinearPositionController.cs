/*
 * Moves the managing object from a local start position along a fixed direction, with speed and
 * acceleration. It finishes once the object is at least the given distance from the start.
 */
using UnityEngine;

public class LinearPositionController : IController
{
    private float _speed;
    private float _timeElapsed;
    private float _distance;
    private Vector3 _startPosition;
    private Vector3 _direction;
    private float _acceleration;

    public LinearPositionController(
                ControllerManager context,
                float speed,
                float distance,
                Vector3 startPosition,
                Vector3 direction,
                float acceleration) : base(context)
    {
        _speed = speed;
        _distance = distance;
        _startPosition = startPosition;
        // Normalized so speed is in units per second along the direction; a zero vector stays
        // zero.
        _direction = direction.normalized;
        _acceleration = acceleration;
    }

    protected override void StartImpl()
    {
        // Start puts the object back at the start position and resets time, so each run begins
        // from scratch.
        Context.transform.localPosition = _startPosition;
        _timeElapsed = 0f;
    }

    protected override float UpdateImpl(float availableTime)
    {
        _timeElapsed += availableTime;
        // The offset is speed·t + acceleration·t², e.g. speed 2, acceleration 1 and t = 1 give 3
        // units.
        Context.transform.localPosition = _startPosition + _direction * (_speed * _timeElapsed + _acceleration * _timeElapsed * _timeElapsed);

        return availableTime;
    }

    protected override bool IsDoneImpl()
    {
        // Straight-line distance from the start, so the position the last frame reached is kept
        // and any overshoot stays.
        return Vector3.Distance(Context.transform.localPosition, _startPosition) >= _distance;
    }
}
