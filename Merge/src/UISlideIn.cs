/*
 * Slides a UI object between its laid-out position and that position plus an offset, starting
 * tweens from coroutines and blocking input while sliding in. The first call of any public method
 * records the current local position as the end point, so the object must already sit where it
 * should come to rest. SlideIn and SlideOut do nothing unless run with StartCoroutine.
 */
using UnityEngine;
using System.Collections;

public class UISlideIn : MonoBehaviour
{
    public Vector3 _slideInEndOffset = Vector3.zero;
    public float _duration = 0.5f;

    public float _slideInDelay;
    public float _slideOutDelay;

    private Vector3 _slideInEnd = Vector3.zero;
    private Vector3 _slideInStart = Vector3.zero;

    private bool _initalized = false;

    private GameObject _inputBlocker;

    public IEnumerator SlideIn()
    {
        Initialize();

        // Only one blocker exists at a time; it is loaded from Resources and placed at the centre
        // of this object's parent.
        if (_inputBlocker == null)
        {
            _inputBlocker = Instantiate(Resources.Load("InputBlocker", typeof(GameObject))) as GameObject;
            _inputBlocker.transform.parent = transform.parent;
            _inputBlocker.transform.localPosition = Vector3.zero;
        }
        
        transform.localPosition = _slideInStart;
        
        yield return new WaitForSeconds(0.1f);
        
        var tween = UITweener.Begin<TweenPosition>(gameObject, _duration);
        tween.from = _slideInStart;
        tween.to = _slideInEnd;
        tween.delay = _slideInDelay;
        tween.method = UITweener.Method.EaseInOut;
        tween.style = UITweener.Style.Once;
    }

    public IEnumerator SlideOut()
    {
        Initialize();

        if (_inputBlocker != null)
        {
            DestroyImmediate(_inputBlocker);
            _inputBlocker = null;
        }

        transform.localPosition = _slideInEnd;

        yield return new WaitForSeconds(0.1f);

        var tween = UITweener.Begin<TweenPosition>(gameObject, _duration);
        tween.from = _slideInEnd;
        tween.to = _slideInStart;
        tween.delay = _slideOutDelay;
        tween.method = UITweener.Method.EaseInOut;
        tween.style = UITweener.Style.Once;
    }

    public void SliderSetToStart()
    {
        Initialize();
        transform.localPosition = _slideInStart;
    }

    public void SliderSetToEnd()
    {
        Initialize();
        transform.localPosition = _slideInEnd;
    }

    private void Initialize()
    {
        if (!_initalized)
        {
            // Runs once: the start is the end plus the offset, so an end of (0,0,0) with an offset
            // of (0,-500,0) gives a start of (0,-500,0), and the object jumps there at once.
            _slideInEnd = transform.localPosition;
            _slideInStart = _slideInEnd + _slideInEndOffset;

            transform.localPosition = _slideInStart;

            _initalized = true;
        }
    }

    private void Update()
    {
        // Once the position tween on this object is disabled, taken here as finished, the blocker
        // is destroyed half a second later; SlideOut removes it at once instead.
        if (_inputBlocker != null)
        {
            var tween = GetComponent<TweenPosition>();
            if (tween != null && tween.enabled == false)
            {
                Destroy(_inputBlocker, 0.5f);
                _inputBlocker = null;
            }
        }
    }
}
