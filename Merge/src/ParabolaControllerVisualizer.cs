/*
 * Editor gizmo that previews the arc a ParabolaController would follow from this object.
 * ExecuteInEditMode keeps it drawing outside play mode. While editing, the start follows the
 * transform; while playing, it stays at the position taken in Start. The end point and peak come
 * from optional transforms or from fallback fields, and the same parabola parameters are computed.
 * The path is then drawn as line segments stepped at the fixed timestep, with spheres marking
 * intervals of about one second.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ParabolaControllerVisualizer : MonoBehaviour
{
    /// <summary>
    /// When assigned, its position replaces _end.
    /// </summary>
    public Transform _destinationObj;
    /// <summary>
    /// When assigned, only its Y is used, replacing _height as the peak height.
    /// </summary>
    public Transform _heightObj;    
    public Vector3 _end = Vector3.forward;
    public float _height = 1;
    public float _speed = 1;
    public float _sphereSize = 0.05f;

    /// <summary>
    /// Set in Start, so during play the preview stays anchored where the object began even as it
    /// moves.
    /// </summary>
    private Vector3 _start = Vector3.zero;

    private void Start()
    {
        _start = transform.position;
    }

    private void OnDrawGizmos()
    {
        if (!Application.isPlaying)
        {
            _start = transform.position;
        }

        Vector3 _endPos = _destinationObj != null ? _destinationObj.position : _end;
        float YPeakOfParabola = Mathf.Max(transform.position.y, _endPos.y, _heightObj != null ? _heightObj.position.y : _height);
        // Floored at 0.05 and written back to the field, so _t keeps advancing and the loop ends.
        _speed = Mathf.Max(0.05f, _speed);

        Vector3 _startEndDirectionVecter = _endPos - _start;
        _startEndDirectionVecter = new Vector3(_startEndDirectionVecter.x, 0.0f, _startEndDirectionVecter.z);
        float _distance = _startEndDirectionVecter.magnitude;

        float _yMin = 0;
        float _k = 0;
        float _h = 0;
        float _a = 0;
        float _heightOfVerticalEdgeOfOriginalParabola = 0;
        // Plays the role of ParabolaController's _k: the peak height above _yMin.
        float _baseIncrease = 0;

        _heightOfVerticalEdgeOfOriginalParabola = Mathf.Abs(_start.y - _endPos.y);

        if (_start.y > _endPos.y)
        {
            _yMin = (_endPos.y);         // start point will be the point on the original parabola which has the minimum Y
            _baseIncrease = YPeakOfParabola - _endPos.y;
            _h = (_heightOfVerticalEdgeOfOriginalParabola - _baseIncrease + Mathf.Sqrt(-_baseIncrease * (_heightOfVerticalEdgeOfOriginalParabola - _baseIncrease))) / _heightOfVerticalEdgeOfOriginalParabola;
            _a = (-_baseIncrease) / Mathf.Pow((1 - _h), 2);
        }
        else if (_start.y == _endPos.y)
        {
            _yMin = (_endPos.y);    // start point will be the min point or the end point as they both have the same Y     
            _baseIncrease = YPeakOfParabola - _start.y;
            _h = 0.5f;
            _a = (-_baseIncrease) / Mathf.Pow(_h, 2);
        }
        else
        {
            _yMin = (_start.y);         // end point will be the point on the original parabola which has the minimum Y
            _baseIncrease = YPeakOfParabola - _start.y;
            _h = (_baseIncrease - Mathf.Sqrt(-_baseIncrease * (_heightOfVerticalEdgeOfOriginalParabola - _baseIncrease))) / _heightOfVerticalEdgeOfOriginalParabola;
            _a = (-_baseIncrease) / Mathf.Pow(_h, 2);
        }

        Vector3 _startpositionInDrawing = _start;
        Vector3 _nextDrawPositioneInParabola = _start;
        float yValue = _start.y;
        float _t = 0;

        int i = 0;
        // Segments per simulated second, e.g. a fixedDeltaTime of 0.02 gives 50, so a sphere is
        // drawn every 50 segments.
        int spherestep = (int)(1 / Time.fixedDeltaTime);
        while (_t < 1)
        {
            // The first pass draws a zero-length line from the start to itself.
            Gizmos.DrawLine(_startpositionInDrawing, _nextDrawPositioneInParabola);
            if (i % spherestep == 0)
            {
                Gizmos.DrawSphere(_nextDrawPositioneInParabola, _sphereSize);
            }
            _startpositionInDrawing = _nextDrawPositioneInParabola;

            _t += Time.fixedDeltaTime * _speed / _distance;
            // yValue is relative to _yMin, which is added back at the next assignment.
            yValue = _a * Mathf.Pow((_t - _h), 2) + _baseIncrease;

            _nextDrawPositioneInParabola = _start + _t * (_endPos - _start);
            _nextDrawPositioneInParabola = new Vector3(_nextDrawPositioneInParabola.x, _yMin + yValue, _nextDrawPositioneInParabola.z);
            i++;
        }

        // The loop stops with the last computed point past _t = 1 and not drawn. This finds the
        // fraction along that final segment where its height equals the end height, and draws the
        // segment only up to there.
        float lastT = (_endPos.y - _startpositionInDrawing.y) / (_nextDrawPositioneInParabola.y - _startpositionInDrawing.y);
        Vector3 correctEndPoint = _startpositionInDrawing + lastT * (_nextDrawPositioneInParabola - _startpositionInDrawing);
        Gizmos.DrawLine(_startpositionInDrawing, correctEndPoint);
    }
}
