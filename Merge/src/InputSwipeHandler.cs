using UnityEngine;

public class InputSwipeHandler : MonoBehaviour 
{
    /// <summary>
    /// A finger's id, screen position and time at one moment.
    /// </summary>
    struct CurrentTouch
    {
        public int _id;
        public float _time;
        public Vector2 _position;
    }

    /// <summary>
    /// Squared before the comparison, which avoids a square root.
    /// </summary>
    private const float _minSpeed = 30.0f;

    private CurrentTouch _currentTouch;
    private CurrentTouch _mostRecentInsanceOfTouch;
    private bool _hasCurrentTouch = false;

    /// <summary>
    /// This needs to be called each frame for it to work
    /// </summary>
    public void UpdateTouchData()
    {
        if (!_hasCurrentTouch)
        {
            // Tracking only starts on the first touch's Began phase. After that the same fingerId
            // is followed, even as other fingers come and go.
            if (Input.touchCount > 0 && Input.touches[0].phase == TouchPhase.Began)
            {
                _currentTouch._id = Input.touches[0].fingerId;
                _currentTouch._position = Input.touches[0].position;
                _currentTouch._time = Time.time;
                _hasCurrentTouch = true;
            }
        }
        else
        {
            // Cleared every frame so a stale sample is never reused.
            _mostRecentInsanceOfTouch._time = 0;
            _mostRecentInsanceOfTouch._position = Vector2.zero;
            bool noFingerHasBeenFound = true;
            for (int i = 0; i < Input.touchCount; i++)
            {
                if (Input.touches[i].fingerId == _currentTouch._id              &&
                    Input.touches[i].phase != TouchPhase.Canceled               &&
                    Input.touches[i].phase != TouchPhase.Ended
                    )
                {
                    noFingerHasBeenFound = false;
                    _mostRecentInsanceOfTouch._position = Input.touches[i].position;
                    _mostRecentInsanceOfTouch._time = Time.time;
                    break;
                }
            }

            if (noFingerHasBeenFound)
            {
                // Lifting or cancelling the finger stops tracking, and both checks then return
                // false.
                _hasCurrentTouch = false;
            }
        }
    }

    /// <summary>
    /// Returns true if the movement was of the correct speed
    /// </summary>
    /// <returns></returns>
    public bool CheckSwipeMovementSpeed()
    {
        if (_hasCurrentTouch)
        {
            // Measured from the touch start to the latest frame. Example: 60 px over 2 s gives
            // 3600 / 4 = 900, not below 30² = 900, so it passes.
            float deltaTime = (_mostRecentInsanceOfTouch._time - _currentTouch._time);
            Vector2 delta = _currentTouch._position - _mostRecentInsanceOfTouch._position;

            if (delta.sqrMagnitude / (deltaTime * deltaTime) < _minSpeed * _minSpeed)
            {
                return false;
            }

            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns true if the human input was in the same general direction of the normalized vector. Direction should be normalized
    /// </summary>
    /// <param name="normalizedDirection"></param>
    /// <returns></returns>
    public bool CheckSwipeDirection(Vector2 normalizedDirection)
    {
        if (_hasCurrentTouch)
        {
            // Start minus current points opposite to the finger's motion, so callers must pass the
            // direction in that sense.
            Vector2 delta = _currentTouch._position - _mostRecentInsanceOfTouch._position;
            delta.Normalize();
            // A dot product above 0.5 means within 60° of the direction. Success consumes the
            // touch, so one swipe reports only once.
            if (Vector2.Dot(delta, normalizedDirection) > 0.5f)
            {
                _hasCurrentTouch = false;
                return true;
            }
        }
        return false;
    }
}
