/*
 * Stretches a tutorial text box horizontally in step with the camera's aspect ratio, at start and
 * whenever the aspect changes.
 */
using UnityEngine;

public class TutorialTextBoxResizer : MonoBehaviour
{
    private float _defaultAspectRatio;
    private float _currentAspectRatio;
    private float _originalXScale;

    public Transform _transform;
    public Camera _camera;
    public float _xScale = 1.0f;

    void Start()
    {
        _defaultAspectRatio = 1.7759259f;
        _originalXScale = _transform.localScale.x;

        _currentAspectRatio = _camera.aspect;
        // Width scales in proportion to aspect, e.g. an aspect of 1.3319 against the 1.7759
        // reference gives 0.75 times the original width times _xScale.
        float finalScale = _currentAspectRatio / _defaultAspectRatio * _xScale;
        _transform.localScale = new Vector3(_originalXScale * finalScale, _transform.localScale.y, _transform.localScale.z);
    }

    void Update()
    {
        float aspectRatio = _camera.aspect;
        // Always scales from _originalXScale, so repeated changes never compound.
        if (!object.Equals(_currentAspectRatio, aspectRatio))
        {
            _currentAspectRatio = aspectRatio;

            float finalScale = _currentAspectRatio / _defaultAspectRatio * _xScale;
            _transform.localScale = new Vector3(_originalXScale * finalScale, _transform.localScale.y, _transform.localScale.z);
        }
    }
}
