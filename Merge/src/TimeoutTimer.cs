/*
 * Reports a timeout once an object that has properly started moving then stays stopped or off
 * screen for _timeOutLength seconds. Starting requires speed above 0.15 while visible for more
 * than one continuous second. After that, the countdown resets on every frame the object moves
 * faster than 0.001 while visible, and runs down otherwise. Once set, _hasTimedOut never clears.
 */
using UnityEngine;

[RequireComponent(typeof(VelocityTracker))]
public class TimeoutTimer : MonoBehaviour
{
	private const float _minMovingSpeed = 0.15f;
	private const float _minMovingTime = 1.0f;
	private const float _maxStoppingSpeed = 0.001f;
	
    public float _timeOutLength = 0.5f;

    private bool _hasStarted;
    private bool _isStarting;
    private bool _isStillMoving;
    private bool _isVisible;
    private bool _hasTimedOut;

    private float _timer;
    private Renderer _renderer;
    private VelocityTracker _velocityTracker;
    private float _minMovingTimer;
    
	// Use this for initialization
	void Start()
    {
        _renderer = GetComponentInChildren<Renderer>();
        _velocityTracker = GetComponent<VelocityTracker>();
        ResetTimer();
        _minMovingTimer = _minMovingTime;
	}

    // Update is called once per frame
    void Update ()
    {
        _isStarting = _velocityTracker.GetSpeed() > _minMovingSpeed;
        _isStillMoving = _velocityTracker.GetSpeed() > _maxStoppingSpeed;
        // With no Renderer in its children, the object always counts as visible.
        _isVisible = _renderer != null ? _renderer.isVisible : true;

        // This is checked before the current frame's countdown, so the flag appears one frame
        // after the timer goes negative.
        if (_hasStarted && _timer < 0.0f && !_hasTimedOut)
        {
            _hasTimedOut = true;
        }
          
        if (_isStarting && _isVisible)
        {
            if (_minMovingTimer < 0.0f)
            {
                _hasStarted = true;
            }
            _minMovingTimer -= Time.deltaTime;
        }
        else
        {
            _minMovingTimer = _minMovingTime;
        }

        if (_isStillMoving && _isVisible && !_hasTimedOut)
        {
            ResetTimer();
        }
        else
        {
            _timer -= Time.deltaTime;
        }
	}

    public bool HasTimedOut()
    {
        return _hasTimedOut;
    }

    public void ResetTimer()
    {
        _timer = _timeOutLength;
    }
}
