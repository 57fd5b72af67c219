/*
 * Previews where an animated target is headed. About every sixth of a second it samples the
 * target's animation two seconds ahead, reads the pose that produces on this transform, restores
 * the animation and places a pooled PathArrow there. The arrows are created once in Start and
 * cycled as a ring. All of them are destroyed, along with this component, once the animation or
 * target is gone or the target is dead.
 */
using UnityEngine;

public class PathRevealPowerUp : MonoBehaviour
{
    public Target     _target = null;
    public Animation  _animation = null;   // we need a copy of the animation state to sample all the frames

    float       _timeSinceLastArrow = 0.0f;
    float       _arrowEmitTime = 1.0f / 6.0f;
    PathArrow[] _pathArrows = null;
    int         _maxNumArrows = 0;
    int         _currentArrow = 0;

    public void SetAnimation(Animation anim)
    {
        _animation = anim;
    }

    void Start()
    {
        if (_pathArrows == null)
        {
            // This is one second's worth of arrows at the emit interval, six for 1/6 s, so each
            // arrow is reused about a second after it was last shown.
            _maxNumArrows = Mathf.CeilToInt(1.0f / _arrowEmitTime);
            _pathArrows = new PathArrow[_maxNumArrows];

            // Create the arrow instances
            for (int i = 0; i < _maxNumArrows; ++i)
            {
                _pathArrows[i] = Instantiate(Resources.Load("PathArrow", typeof(PathArrow))) as PathArrow;
                _pathArrows[i].Hide();
            }
            _currentArrow = 0;
        }

        if (_target == null)
        {
            _target = GetComponent<Target>();
        }
    }

    void Update()
    {

        if (_animation == null || _target == null || _target.IsDead)
        {
            if (_pathArrows != null)
            {
                for (int i = 0; i < _maxNumArrows; ++i)
                {
                    _pathArrows[i].Hide();
                    GameObject.Destroy(_pathArrows[i].gameObject);
                }
            }
            // Destroy(this) removes only this component, not the GameObject it is on.
            Destroy(this);
            return;
        }

        _timeSinceLastArrow += Time.deltaTime;

        if (_timeSinceLastArrow >= _arrowEmitTime)
        {
            _timeSinceLastArrow = 0.0f;

            // sample the animation into the future a bit
            AnimationState animState = _animation[_animation.clip.name];

            float currentTime = animState.time;

            animState.normalizedTime = currentTime + 2;
            animState.time = currentTime + 2;
            // Sample applies the pose for the set time to the transform. That is why the position
            // and rotation are read right after it, and then the time is put back and sampled
            // again.
            _animation.Sample();

            Vector3 sampledPosition = transform.position;

            Quaternion sampledRotation = transform.rotation;

            // sample the animation back to its current time
            animState.normalizedTime = currentTime;
            animState.time = currentTime;
            _animation.Sample();

            _pathArrows[_currentArrow].transform.rotation = sampledRotation;
            _pathArrows[_currentArrow].transform.position = sampledPosition + new Vector3(0, 1, 0);

            _pathArrows[_currentArrow].Show();
            ++_currentArrow;
            if (_currentArrow >= _maxNumArrows)
            {
                _currentArrow = 0;
            }
        }
    }

}
