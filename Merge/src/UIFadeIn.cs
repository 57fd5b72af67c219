/*
 * Fades a UI texture's alpha between 0 and 1 over _fadeTime seconds, stepped in Update after
 * FadeIn or FadeOut starts it.
 */
using UnityEngine;

public class UIFadeIn : MonoBehaviour
{
    public UITexture _backgroundTexture;

    private float _fadeParameter;
    private bool _fadingOut;

    public float _fadeTime = 0.75f;

    private float _fadeAlpha = 1;
    private bool _fadeFinished = true;

    public void Awake()
    {
        // Starts from the texture's current alpha, and _fadeFinished starts true, so nothing
        // changes until a fade is requested.
        _fadeAlpha = _backgroundTexture.alpha;
    }

    /// <summary>
    /// Starts at alpha 0; the texture itself changes on the next Update.
    /// </summary>
    public void FadeIn()
    {
        _fadingOut = false;
        _fadeFinished = false;
        _fadeAlpha = 0;
        _fadeParameter = 0;
    }

    public void FadeOut()
    {
        _fadingOut = true;
        _fadeFinished = false;
        _fadeAlpha = 1;
        _fadeParameter = 0;
    }

    private void Update()
    {
        if (!_fadeFinished)
        {
            if (_fadingOut)
            {
                if (_fadeAlpha > 0)
                {
                    // Steps by deltaTime / _fadeTime, clamped to 1; at 60 fps and 0.75 s that is
                    // about 0.022 per frame, roughly 45 frames.
                    _fadeParameter = Mathf.Clamp01(_fadeParameter += Time.deltaTime / _fadeTime);
                    _fadeAlpha = 1 - _fadeParameter;
                    _backgroundTexture.alpha = _fadeAlpha;
                }
                else
                {
                    // The texture already holds the final value from the last step, so only the
                    // internal state is set here.
                    _fadeAlpha = 0;
                    _fadeParameter = 0;
                    _fadeFinished = true;
                }
            }
            else
            {
                if (_fadeAlpha < 1)
                {
                    _fadeParameter = Mathf.Clamp01(_fadeParameter += Time.deltaTime / _fadeTime);
                    _fadeAlpha = _fadeParameter;
                    _backgroundTexture.alpha = _fadeAlpha;
                }
                else
                {
                    _fadeAlpha = 1;
                    _fadeParameter = 0;
                    _fadeFinished = true;
                }
            }
        }
    }
}
