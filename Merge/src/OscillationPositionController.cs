/*
 * Moves the manager's object back and forth between two world points at constant speed. Time runs
 * within one leg lasting _period seconds. Each time it overflows, the endpoints swap so the next
 * leg runs the other way. initialProgress sets where on the first leg it begins, and it never
 * reports done.
 */
using UnityEngine;

public class OscillationPositionController : IController
{
    private readonly float _period;

    private float _startKey;
    private Vector3 _lowPosition;
    private Vector3 _highPosition;

    private float _timeElapsed;
    private Vector3 _direction;

    public OscillationPositionController(ControllerManager context,
        float speed, float initialProgress, Vector3 lowPosition, Vector3 highPosition) : base(context)
    {
        _lowPosition = lowPosition;
        _highPosition = highPosition;
        // Leg duration, e.g. points 4 apart at speed 2 give 2 seconds.
        _period = (_highPosition - _lowPosition).magnitude / speed;
        // initialProgress 0.5 with a 2-second period starts 1 second in, at the midpoint.
        _timeElapsed = initialProgress * _period;
    }

    protected override void StartImpl()
    {
        Context.transform.position = Interpolate(_lowPosition, _highPosition, _timeElapsed / _period);
    }

    protected override float UpdateImpl(float availableTime)
    {
        _timeElapsed += availableTime;
        // A loop, so a step longer than a whole leg still swaps once for each leg passed.
        while (_timeElapsed > _period)
        {
            _timeElapsed -= _period;
            Vector3 temp = _lowPosition;
            _lowPosition = _highPosition;
            _highPosition = temp;
        }
        Context.transform.position = Interpolate(_lowPosition, _highPosition, _timeElapsed / _period);
        return availableTime;
    }

    private static Vector3 Interpolate(Vector3 start, Vector3 end, float key)
    {
        // Clamped so the position always stays on the segment.
        key = Mathf.Clamp(key, 0.0f, 1.0f);
        return start * (1.0f - key) + end * key;
    }
}
