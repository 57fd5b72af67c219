/*
 * Changes localScale along an axis from a start scale, with speed and acceleration. It finishes
 * once the scale differs from the start by at least scaleAmount.
 */
using UnityEngine;

public class LinearScaleController : IController
{
    private float _speed;
    private float _timeElapsed;
    private float _scaleAmount;
    private Vector3 _startScale;
    private Vector3 _scaleAxis;
    private float _acceleration;

    public LinearScaleController(
                ControllerManager context,
                float speed,
                float scaleAmount,
                Vector3 startScale,
                Vector3 scaleAxis,
                float acceleration) : base(context)
    {
        _speed = speed;
        _scaleAmount = scaleAmount;
        _startScale = startScale;
        // Normalizing splits growth across components, e.g. axis (1,1,0) becomes about
        // (0.707,0.707,0).
        _scaleAxis = scaleAxis.normalized;
        _acceleration = acceleration;
    }

    protected override void StartImpl()
    {
        Context.transform.localScale = _startScale;
        _timeElapsed = 0f;
    }

    protected override float UpdateImpl(float availableTime)
    {
        _timeElapsed += availableTime;
        // The offset is speed·t + acceleration·t², e.g. speed 1, no acceleration and t = 0.5 give
        // 0.5 along the axis.
        Context.transform.localScale = _startScale + _scaleAxis * (_speed * _timeElapsed + _acceleration * _timeElapsed * _timeElapsed);

        return availableTime;
    }

    protected override bool IsDoneImpl()
    {
        // Measured as a distance between scale vectors, so it counts growth and shrinkage alike.
        return Vector3.Distance(Context.transform.localScale, _startScale) >= _scaleAmount;
    }
}
