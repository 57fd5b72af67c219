/*
 * Shows a label and scales it from _scale times its authored size down or up to that size over
 * _scaleDuration seconds, then reports done. The label is hidden until Play and again after Stop.
 */
using UnityEngine;

public class TextScaleAnimator : MonoBehaviour
{
    enum AnimState
    {
        NotStarted,
        Playing,
        Ended,
    }

    public float _scale;
    private float _currentTime;
    public float _scaleDuration = 0.1f;
    private Vector3 _beginScale;
    private Vector3 _endScale;
    private AnimState _aState;

    private void Awake()
    {
        _aState = AnimState.NotStarted;
        GetComponent<UILabel>().enabled = false;
        _currentTime = 0;
        // Only x and y are multiplied, and z is fixed at 1. With _scale 2 and a unit scale, the
        // label starts at (2, 2, 1) and ends at (1, 1, 1).
        _beginScale = new Vector3(transform.localScale.x * _scale, transform.localScale.y * _scale, 1f);
        _endScale = transform.localScale;
    }

    public void Play()
    {
        _aState = AnimState.Playing;
        GetComponent<UILabel>().enabled = true;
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
            float t = _currentTime / _scaleDuration;
            t = Mathf.Clamp01(t);

            //Crappy lerp of scale.
            transform.localScale = (_beginScale * (1.0f - t)) + (_endScale * t);

            if(_currentTime >= _scaleDuration)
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

    public void SetScale(float scale)
    {
        _scale = scale;
        // Computed from the transform's scale at the moment of the call, not from _endScale;
        // _endScale keeps the value set in Awake.
        _beginScale = new Vector3(transform.localScale.x * _scale, transform.localScale.y * _scale, 1f);
    }
}
