/*
 * Throws the manager's object along an arc from its position at construction. The x and z offsets
 * grow linearly with time. Height follows a downward parabola that peaks at maxY above the start
 * after _arcOffset seconds. It finishes once world Y is at or below ground.
 */
using UnityEngine;

public class ParabolicArcController : IController
{
    private float _xSpeed;
    private float _zSpeed;
    private float _maxY;
    private float _ground;

    private float _arcTime;
    private float _arcOffset;
    private float _timeElapsed;
    private Vector3 _initialPosition;

    public ParabolicArcController(
                ControllerManager context,
                float xSpeed,
                float zSpeed,
                float maxY,
                float length,
                float ground) : base(context)
    {
        _xSpeed = xSpeed;
        _zSpeed = zSpeed;
        _maxY = maxY;
        // Curvature of the arc: length 2 gives 0.5, and a longer length gives a flatter, wider
        // arc.
        _arcTime = 1f / length;
        _timeElapsed = 0f;
        // Chosen so the height change is zero at time 0, since maxY − arcTime·offset² = 0. With
        // maxY 2 and arcTime 0.5, the offset is 2 seconds, the peak comes at 2 seconds and the
        // start height returns at 4.
        _arcOffset = Mathf.Sqrt(maxY / _arcTime);
        _ground = ground;
        _initialPosition = Context.transform.position;
    }

    protected override float UpdateImpl(float availableTime)
    {
        _timeElapsed += availableTime;
        float heightChange = (_maxY - (_arcTime * Mathf.Pow((_timeElapsed - _arcOffset), 2)));
        Context.transform.position = _initialPosition + new Vector3(_timeElapsed * _xSpeed, heightChange, _timeElapsed * _zSpeed);
        return availableTime;
    }

    protected override bool IsDoneImpl()
    {
        // Compares world Y with ground directly, not the height offset.
        return Context.transform.position.y <= _ground;
    }
}
