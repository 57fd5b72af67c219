/*
 * Flickers a material between two colors for a set time. StartImpl shows the second color, and
 * UpdateImpl re-rolls the color roughly every 0.1 seconds, strongly favouring the second color.
 * IsDoneImpl ends the step once the summed update time reaches the duration, and StopImpl can put
 * the start color back. A null material is tolerated; then only the timers run.
 */
using UnityEngine;

public class ColorRandomToggleController : IController
{

    // Use this for initialization
    public ColorRandomToggleController(ControllerManager context, Material mat, Color startColor, Color color2, float duration, bool endOnStartColor) : base(context)
	{
		_startColor = startColor;
		_colorTwo = color2;
		_material = mat;
        _duration = duration;
        _timeSpent = 0.0f;
        _toggleTime = 0.0f;
        _endOnStartColor = endOnStartColor;
	}

	protected override void StartImpl()
	{
        if (_material != null)
        {
            _material.color = _colorTwo;
        }
        _toggleTime = 0.0f;
	}

	protected override float UpdateImpl(float availableTime)
	{
        _timeSpent += availableTime;
        _toggleTime += availableTime;

        // The roll happens on the first update at or past 0.1 s since the last roll, and the
        // leftover time is dropped. At 0.03 s per frame, that is every fourth frame.
        if(_toggleTime >= 0.1f)
        {
            // Random.Range with ints excludes 100. Values 0 to 90, 91 of the 100, keep the second
            // color, and 91 to 99 show the start color.
            int chance = Random.Range(0, 100);

            if (_material != null)
            {
                if (chance <= 90)
                {
                    _material.color = _colorTwo;
                }
                else
                {
                    _material.color = _startColor;
                }
            }
            _toggleTime = 0.0f;
        }


        return availableTime;
	}

	/// <summary>
	/// With endOnStartColor false, the material keeps whichever color the last roll left.
	/// </summary>
	protected override void StopImpl ()
	{
        if (_endOnStartColor)
        {
            if (_material != null)
            {
                _material.color = _startColor;
            }
        }
	}

	protected override bool IsDoneImpl()
	{
		return _timeSpent >= _duration;
	}

    private Color _startColor;
	private Color _colorTwo;
	private Material _material;
	private float _duration;
	private float _timeSpent;
    private float _toggleTime;
    private bool _endOnStartColor;
}
