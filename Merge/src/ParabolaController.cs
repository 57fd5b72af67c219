/*
 * Moves the manager's object from its position at construction to a destination along a parabola.
 * Horizontal motion is linear in a progress value _t, which advances at speed units per second
 * over the horizontal distance. Height is a parabola in _t whose vertex rises to the highest of
 * the start height, the end height and height. The parameters are computed once, in the
 * constructor.
 */
using UnityEngine;

public class ParabolaController : IController
{
    private float _height = 1;
    private float _speed = 1;

    private float _yMin;
    private float _k;
    private float _h;
    private float _a;

    private float _t;
    private Vector3 _start = Vector3.zero;
    private Vector3 _end = Vector3.zero;
    private float _distance;

    public ParabolaController(ControllerManager context, Vector3 destination, float height, float speed) : base(context)
    {
        // The start is taken at construction, not at Start, so the object should already be where
        // the arc begins.
        _start = Context.transform.position;
        _end = destination;
        _height = height;
        // A negative speed is clamped to 0, which leaves _t where it is.
        _speed = Mathf.Max(0, speed);

        // Calculate Parabola Parameters. 
        CalculateParabolaParameters();
    }

    protected override float UpdateImpl(float availableTime)
    {
        // Distance 10, speed 5 and a 0.1 step advance _t by 0.05; Clamp01 stops it at exactly 1.
        _t = Mathf.Clamp01(_t + availableTime * _speed / _distance);

        Vector3 xzLinearVector = _start + _t * (_end - _start);
        // Height is yMin + a(t−h)² + k, whose vertex at t = h sits at yMin + k, the peak height.
        float yValue = _yMin + _a * Mathf.Pow((_t - _h), 2) + _k;
        Context.transform.position = new Vector3(xzLinearVector.x, yValue, xzLinearVector.z);
        return availableTime;
    }

    protected override bool IsDoneImpl()
    {
        // Exact equality works because the clamp lands _t on exactly 1.
        return _t == 1;
    }

    private void CalculateParabolaParameters()
    {
        // If height is below both ends, the peak is the higher end.
        float YPeakOfParabola = Mathf.Max(_start.y, _end.y, _height);
        Vector3 _startEndDirectionVector = _end - _start;
        _startEndDirectionVector = new Vector3(_startEndDirectionVector.x, 0.0f, _startEndDirectionVector.z);
        _distance = _startEndDirectionVector.magnitude;     
        float _heightOfVerticalEdgeOfOriginalParabola = Mathf.Abs(_start.y - _end.y); 

        // When the start is higher, a makes the curve meet end.y at t = 1, and h is solved so that
        // t = 0 gives start.y.
        if (_start.y > _end.y)
        {
            _yMin = (_end.y);  
            _k = YPeakOfParabola - _end.y;
            _h = (_heightOfVerticalEdgeOfOriginalParabola - _k + Mathf.Sqrt(-_k * (_heightOfVerticalEdgeOfOriginalParabola - _k))) / _heightOfVerticalEdgeOfOriginalParabola;
            _a = ( - _k) / Mathf.Pow((1 - _h), 2);
        }
        else if (_start.y == _end.y)
        {
            // With equal ends, the vertex is at the middle, e.g. k = 2 gives a = −8 and height
            // yMin at t = 0 and at t = 1.
            _yMin = (_end.y);   
            _k = YPeakOfParabola - _start.y;
            _h = 0.5f ;
            _a = (-_k) / Mathf.Pow(_h, 2);
        }
        else
        {
            // When the start is lower, a makes t = 0 give start.y, and h is solved so that t = 1
            // reaches end.y.
            _yMin = (_start.y);  
            _k = YPeakOfParabola - _start.y;
            _h = (_k - Mathf.Sqrt(-_k * (_heightOfVerticalEdgeOfOriginalParabola - _k))) / _heightOfVerticalEdgeOfOriginalParabola;
            _a = (-_k) / Mathf.Pow(_h, 2);
        }
    }
}
