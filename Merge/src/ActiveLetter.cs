/*
 * Shows one character glyph as a child of `_offset`, sets pivot transforms around it, and plays
 * clips on its `Animation` component. After `Launch`, `Update` moves it each frame: the letter
 * arcs upward, falls under gravity with drag that caps its speed, and spins. Once its local y
 * reaches `_groundLevel` it stops moving and spinning. Because of `ExecuteInEditMode`, `Update`
 * also runs in the editor. Width and height fall back to defaults until `SetLetter` has added a
 * glyph with a renderer.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ActiveLetter : MonoBehaviour
{
    public Transform _centerPivot;
    public Transform _bottomCenterPivot;
    public Transform _offset;
    public GameObject _letter;
    public Renderer _letterRenderer;

//***********************************
// CONSTANTS
//***********************************
    private float _fallAcceleration = -20.0f;
    /// <summary>
    /// Local y where a launched letter stops; `Update` only simulates while the letter is above
    /// this value.
    /// </summary>
    private float _groundLevel = -5.0f;
    /// <summary>
    /// Speed at which drag equals gravity, so a falling letter's speed levels off near 7.
    /// </summary>
    private float _terminalSpeed = 7.0f;

    private static float _baselineOffset = -0.260f;
    /// <summary>
    /// Width reported by `GetWidth` when no glyph renderer exists, for example when `SetLetter`
    /// received no prefab.
    /// </summary>
    private static float _defaultWidth = 0.30f;

//***********************************
// PRIVATE FIELDS
//***********************************
    private bool _isLaunched = false;
    private Vector3 _velocity;
    private Vector3 _rotation;
    private float _elapsedTime;
    private float _rotationSpeed;
    /// <summary>
    /// Set in `Launch` to 1 / `_terminalSpeed`²; a value of zero turns drag off in `Update`.
    /// </summary>
    private float _terminalSpeedInvSq;
    private Quaternion _baseRotation;

    public void SetVisible(bool visible)
    {
        if (_letterRenderer)
        {
            _letterRenderer.enabled = visible;
        }
    }

    public void SetLetter(GameObject letterPrefab)
    {
        // A second call only logs this error and still adds another glyph child.
        if (_letter)
        {
            Debug.LogError("Letter already set for this ActiveLetter.");
        }

        if (letterPrefab)
        {
            _letter = NGUITools.AddChild(_offset.gameObject, letterPrefab);
            Utils.SetLayer(_letter, LayerMask.NameToLayer("ActiveText"));
            _letterRenderer = _letter.GetComponentInChildren<Renderer>();
            Bounds worldBounds = _letterRenderer.bounds;
            // Moves the glyph left by half its world-space width and forward by half its depth.
            // Example: a glyph 0.4 wide puts `_offset` at x = -0.2.
            _offset.localPosition = new Vector3(-worldBounds.size.x * 0.5f, 0, (worldBounds.size.z * 0.5f));
            _bottomCenterPivot.localPosition = _baselineOffset * Vector3.up;

            // Puts the center pivot at half the glyph width, because `_bottomCenterPivot` has just
            // been set to x = 0. Example: with `_offset` at x = -0.2, the center pivot lands at x
            // = 0.2.
            _centerPivot.localPosition = (-_offset.localPosition.x - _bottomCenterPivot.localPosition.x) * Vector3.right;
        }
    }

    public float GetWidth()
    {
        // Uses world-space renderer bounds, so the result includes any parent scale.
        // `ActiveText.PlaceLetters` divides by its own scale to correct for this.
        return _letterRenderer ? _letterRenderer.bounds.size.x : _defaultWidth;
    }

    public float GetHeight()
    {
        return _letterRenderer ? _letterRenderer.bounds.size.y : 1.0f;
    }

    public void PlayAnimation(string animationName, float speed, bool loop)
    {
        // Sets the speed of every state in the `Animation` component, not just the one about to
        // play.
        foreach (AnimationState animProperties in animation)
        {
            animProperties.speed = speed;
        }

        animation.wrapMode = loop ? WrapMode.Loop : WrapMode.Once;
        animation.Play(animationName);
    }

    public void Launch(float speed)
    {
        _isLaunched = true;
        _velocity = Random.onUnitSphere;
        // The vertical part is made non-negative, so the letter starts moving sideways or upward
        // at the given speed, never downward.
        _velocity = speed * new Vector3(_velocity.x, Mathf.Abs(_velocity.y), _velocity.z);
        _rotation = Random.onUnitSphere;

        // With `_terminalSpeed` 7 this is 1/49.
        _terminalSpeedInvSq = (_terminalSpeed > 0) ? 1.0f / (_terminalSpeed * _terminalSpeed) : 0.0f;
        // Spin in `Update` is applied on top of the orientation the letter had at launch.
        _baseRotation = gameObject.transform.localRotation;
        // Spin rate in degrees per second, around the random axis `_rotation`.
        _rotationSpeed = Random.Range(0f, 720f);
    }

    void Update()
    {
        if (_isLaunched)
        {
            if (gameObject.transform.localPosition.y > _groundLevel)
            {
                Vector3 drag = Vector3.zero;
                Vector3 force = new Vector3(0, _fallAcceleration, 0f);

                // Drag points along the velocity and scales with speed² / terminal speed².
                // Example: at speed 7 the factor is 1, so drag is 20 and cancels gravity. At speed
                // 3.5 the factor is 0.25, giving drag 5. The 0.001 guard avoids normalizing a zero
                // vector.
                if (_terminalSpeedInvSq > 0 && _velocity.magnitude > 0.001f)
                {
                    float alignment = _velocity.sqrMagnitude * _terminalSpeedInvSq;
                    drag = force.magnitude * alignment * _velocity.normalized;
                }

                // Velocity is updated before position, so each frame's move already uses the new
                // speed.
                _velocity += (force - drag) * Time.deltaTime;
                gameObject.transform.localPosition += _velocity * Time.deltaTime;

                if (gameObject.transform.localPosition.y <= _groundLevel)
                {
                    // Clamps the letter onto the ground. The next frame then fails the height
                    // check, so motion and spin stop.
                    gameObject.transform.localPosition = new Vector3(gameObject.transform.localPosition.x, _groundLevel, gameObject.transform.localPosition.z);
                }

                _elapsedTime += Time.deltaTime;
                // The angle is rebuilt from total elapsed time rather than added up frame by
                // frame. Example: 360 °/s after 0.5 s gives a 180° turn from the base rotation.
                gameObject.transform.localRotation =
                    _baseRotation * Quaternion.AngleAxis(_rotationSpeed * _elapsedTime, _rotation);
            }
        }
    }
}
