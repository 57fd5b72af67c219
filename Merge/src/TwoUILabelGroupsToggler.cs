/*
 * Cross-fades the alpha of two UILabel groups back and forth while fading is on. StartFader starts
 * the cycle, and StopFader stops it with the first group fully shown and the second hidden. Each
 * cycle holds for _toggleTime seconds, then flips _firstShowing and ramps _fadeParameter from 0 to
 * 1 over _fadeTime seconds, applying alpha each frame.
 */
using UnityEngine;

public class TwoUILabelGroupsToggler : MonoBehaviour 
{
    [SerializeField]
    float _toggleTime = 2.5f;

    [SerializeField]
    float _fadeTime = 0.75f;

    float _toggleTimer;
    bool _firstShowing;

    bool _fade;
    float _fadeParameter = 1.0f;

    public UILabel[] _firstGroup;
    public UILabel[] _secondGroup;

    public void StartFader()
    {
        _fade = true;
        ApplyAlpha();
    }

    public void StopFader()
    {
        _fade = false;
        _toggleTimer = 0.0f;
        _fadeParameter = 1.0f;
        _firstShowing = false;
        ApplyAlpha();
    }

    void Update()
    {
        if (_fade)
        {
            if (Fade())
            {
                // Hold time counts only after the fade ends, because Fade applies the clamped
                // alpha of 1 on its last frame; a 0.75 s fade at 60 fps takes 45 frames.
                _toggleTimer += Time.deltaTime;
                if (_toggleTimer >= _toggleTime)
                {
                    _toggleTimer = 0.0f;
                    // Resetting the parameter to 0 makes Fade return false again, so the following
                    // frames run the new cross-fade.
                    _fadeParameter = 0.0f;

                    _firstShowing = !_firstShowing;
                }
            }
            else
            {
                ApplyAlpha();
            }
        }
    }

    bool Fade()
    {
        if (_fadeParameter < 1.0f)
        {
            _fadeParameter = Mathf.Clamp01(_fadeParameter += Time.deltaTime / _fadeTime);
            return false;
        }
        return true;
    }

    void ApplyAlpha()
    {
        float first = 0.0f;
        float second = 0.0f;

        if (_firstShowing)
        {
            first = 1.0f - _fadeParameter;
            second = _fadeParameter;
        }
        else
        {
            second = 1.0f - _fadeParameter;
            first = _fadeParameter;
        }

        foreach (UILabel uiLabel in _secondGroup)
        {
            uiLabel.alpha = second;
        }

        foreach (UILabel uiLabel in _firstGroup)
        {
            uiLabel.alpha = first;
        }
    }
}
