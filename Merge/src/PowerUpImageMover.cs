/*
 * Slides its object's local position from a start point to an end point after a delay, then
 * removes itself. Begin sets both points and starts playback. Update waits _introTimeToWait
 * seconds and then lerps by an accumulated fraction. Once _transitionTime has passed, it snaps to
 * the end and destroys this component, not the game object.
 */
using UnityEngine;

public class PowerUpImageMover : MonoBehaviour
{
    public float _introTimeToWait = 0.35f;
    public float _transitionTime = 0.75f;
    private bool _playing = false;
    private Vector3 _startingPos;
    private Vector3 _endingPos;
    private float _introTimeWaited;
    private float _transitionDeltaTime;

    void Update ()
    {
        if (_playing)
        {
            _introTimeWaited += Time.deltaTime;

            if (_introTimeWaited >= _introTimeToWait)
            {
                transform.localPosition = Vector3.Lerp(_startingPos, _endingPos, _transitionDeltaTime);
                // The fraction grows after the lerp, so each frame shows the previous fraction;
                // the final snap covers the last step. For example, 0.25 s frames over 0.75 s add
                // one third per frame.
                _transitionDeltaTime += Time.deltaTime / _transitionTime;
                
                if (_introTimeWaited - _introTimeToWait >= _transitionTime)
                {
                    _playing = false;
                    transform.localPosition = _endingPos;
                    Destroy(this);
                }
            }
        }
    }

    public void Begin(Vector3 start, Vector3 end)
    {
        transform.localPosition = start;
        _endingPos = end;
        _startingPos = start;
        _playing = true;
    }
}
