/*
 * Moves the object in a straight line in the XY plane at constant speed, wrapping to the opposite
 * edge when it leaves the bounds. The direction is random, re-rolled per axis until it falls
 * outside the given direction band, then flattened to XY and normalized. The position is computed
 * from a start point and elapsed time, and each wrap moves that start point. It never reports
 * done.
 */
using UnityEngine;

/// <summary>
/// Moves the object in a random direction, wrapping around when it leaves the bounds.
/// </summary>
public class MeteorMovementController : IController
{
    private float _speed;
    private float _timeElapsed;
    private Vector3 _startPosition;
    private Vector3 _direction;
    private Vector2 _minBound, _maxBound;

    public MeteorMovementController(
                ControllerManager context,
                Vector3 startPosition,
                Vector2 minBound,
                Vector2 maxBound,
                Vector2 minDirBound,
                Vector2 maxDirBound,
                float speed) : base(context)
    {
        _startPosition = startPosition;
        _minBound = minBound;
        _maxBound = maxBound;
        // A random unit vector; its z is discarded below.
        _direction = Random.onUnitSphere;
        _speed = speed;

        // Each axis is checked on its own against its own band.
        _direction.x = CheckDirectionBounds(_direction.x, minDirBound.x, maxDirBound.x);
        _direction.y = CheckDirectionBounds(_direction.y, minDirBound.y, maxDirBound.y);
        _direction.z = 0f;
        _direction = _direction.normalized;
    }

    protected override void StartImpl()
    {
        Context.transform.position = _startPosition;
        _timeElapsed = 0f;
    }

    protected override float UpdateImpl(float availableTime)
    {
        _timeElapsed += availableTime;
        // Computed from the start point rather than stepped, so frame errors do not build up
        // between wraps.
        Vector3 nextPos = _startPosition + _direction * _speed * _timeElapsed;

        // On a wrap, the wrapped point becomes the new start and time restarts. With x bounds -5
        // to 5, a nextPos.x of 5.2 becomes -5 and motion continues from there.
        if (CheckMovementBounds(ref nextPos.x, _minBound.x, _maxBound.x))
        {
            _startPosition = nextPos;
            _timeElapsed = 0f;
        }
        
        if (CheckMovementBounds(ref nextPos.y, _minBound.y, _maxBound.y))
        {
            _startPosition = nextPos;
            _timeElapsed = 0f;
        }

        Context.transform.position = nextPos;
        return availableTime;
    }

    /// <summary>
    /// Re-rolls uniformly in [-1,1] while the value lies strictly between min and max, and returns
    /// the first value at or beyond either edge.
    /// </summary>
    private float CheckDirectionBounds(float directionAxis, float minBoundAxis, float maxBoundAxis)
    {
        while (directionAxis < maxBoundAxis && directionAxis > minBoundAxis)
        {
            directionAxis = Random.Range(-1.0f, 1.0f);
        }
        return directionAxis;
    }

    /// <summary>
    /// Jumps to the opposite bound exactly, dropping the overshoot, and reports whether it wrapped.
    /// </summary>
    private bool CheckMovementBounds(ref float directionAxis, float minBoundAxis, float maxBoundAxis)
    {
        if (directionAxis > maxBoundAxis)
        {
            directionAxis = minBoundAxis;
            return true;
        }
        else if (directionAxis < minBoundAxis)
        {
            directionAxis = maxBoundAxis;
            return true;
        }

        return false;
    }
}
