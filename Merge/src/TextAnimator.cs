/*
 * Slides a label from an offset start back to its authored local position over _movementDuration
 * seconds, holds it there for _holdDuration, then reports done through IsDone. The label is hidden
 * until Play and again after Stop.
 */
using UnityEngine;

public class TextAnimator : MonoBehaviour
{
    enum AnimState
    {
        NotStarted,
        Playing,
        Holding,
        Ended,
    }

    public Vector3 _startPositionOffset;
    private Vector3 _startPosition;
    private Vector3 _endPosition;
    private float _currentTime;
    public float _movementDuration;
    public float _holdDuration;
    private AnimState _aState;

    private void Awake()
    {
        _aState = AnimState.NotStarted;
        // The local position at Awake is the rest point and the start is derived from it, so later
        // moves of the transform are not picked up.
        _endPosition = transform.localPosition;
        _startPosition = _endPosition + _startPositionOffset;
        GetComponent<UILabel>().enabled = false;
        _currentTime = 0;
    }

    public void Play()
    {
        _aState = AnimState.Playing;
        GetComponent<UILabel>().enabled = true;
        transform.localPosition = _startPosition;
    }

    public void Stop()
    {
        _aState = AnimState.NotStarted;
        GetComponent<UILabel>().enabled = false;
    }

    private void Update()
    {
        if(_aState == AnimState.Playing)
        {
            _currentTime += Time.deltaTime;
            // Example: with an offset of (0, -50, 0) and a duration of 0.5 s, after 0.25 s t is
            // 0.5 and the label sits 25 units below its rest point.
            float t = _currentTime / _movementDuration;
            t = Mathf.Clamp01(t);

            //Crappy lerp of position.
            transform.localPosition = (_startPosition * (1.0f - t)) + (_endPosition * t);

            if(_currentTime >= _movementDuration)
            {
                // The same timer measures the hold, so it restarts at zero here.
                _currentTime = 0f;
                _aState = AnimState.Holding;
            }
        }
        else if(_aState == AnimState.Holding)
        {
            _currentTime += Time.deltaTime;
            if(_currentTime >= _holdDuration)
            {
                _currentTime = 0f;
                _aState = AnimState.Ended;
            }
        }
	}

    public bool IsDone()
    {
        return _aState == AnimState.Ended;
    }

    public bool IsNotStarted()
    {
        return _aState == AnimState.NotStarted;
    }
}
