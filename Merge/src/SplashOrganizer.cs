/*
 * Plays a sequence of splash screens by fading each one's sprites in, holding them, and fading
 * them out. A 0–1 _fadeParameter advances by deltaTime over the current phase's duration, and when
 * it reaches 1 the state machine moves to the next phase and resets it. After the last splash the
 * FirstTimeView key is saved, the loading object is activated and this object disables itself.
 * From the second run onward, a click on a clickable splash sends it straight to fading out.
 */
using UnityEngine;

public class SplashOrganizer : MonoBehaviour
{
    enum PlayState
    {
        FadingIn,
        Idling,
        FadingOut,
    }

    public Splash[] _splashes;
    public Texture _blackTexture;
    public Texture _whiteTexture;
    public GameObject _loadingGameObject;
    private int _splashIndex = 0;
    private float _fadeParameter = 0f;
    private float _fadeAlpha = 0f;
    private bool _clickPastAfterFirst = false;
    private PlayState _playState = PlayState.FadingIn;

    private void Awake()
    {
        NetworkUtils.OnAwake();
    }

    private void Start()
    {
        _clickPastAfterFirst = PlayerPrefs.HasKey("FirstTimeView");

        // Every splash starts active with all its sprites at alpha 0, so only the one being faded
        // is visible.
        foreach (Splash splash in _splashes)
        {
            splash.gameObject.SetActive(true);
            UISprite[] sprites = splash.GetComponentsInChildren<UISprite>();
            foreach(UISprite sprite in sprites)
            {
                sprite.alpha = 0f;
            }
        }
    }

    private void Update()
    {
        // The click changes state without resetting _fadeParameter, so the fade-out continues from
        // where the parameter stands: clicked at 0.6 during a fade-in, the alpha drops to 0.4.
        if (_clickPastAfterFirst && _splashIndex < _splashes.Length && _splashes[_splashIndex]._clickable && Input.GetMouseButtonUp(0))
        {
            _playState = PlayState.FadingOut;
        }
        else if(_fadeParameter == 1f)
        {
            // The exact comparison works because Mathf.Clamp01 returns exactly 1 once the sum
            // passes it.
            if(_playState == PlayState.FadingIn)
            {
                _playState = PlayState.Idling;
            }
            else if (_playState == PlayState.Idling)
            {
                // The last splash is not faded out. After idling it goes straight to
                // GoToNextSplash, which zeroes its sprites and ends the sequence.
                if(_splashIndex < (_splashes.Length - 1))
                {
                    _playState = PlayState.FadingOut;
                }
                else
                {
                    GoToNextSplash();
                }
            }
            else if (_playState == PlayState.FadingOut)
            {
                _playState = PlayState.FadingIn;
                GoToNextSplash();
            }
            _fadeParameter = 0f;
        }

        if (_splashIndex < _splashes.Length)
        {
            float duration = 0f;
            if (_playState == PlayState.FadingIn)
            {
                duration = _splashes[_splashIndex]._fadeInTime;
                _fadeAlpha = _fadeParameter;
            }
            else if (_playState == PlayState.Idling)
            {
                duration = _splashes[_splashIndex]._idleTime;
                _fadeAlpha = 1f;
            }
            else if (_playState == PlayState.FadingOut)
            {
                duration = _splashes[_splashIndex]._fadeOutTime;
                _fadeAlpha = 1f - _fadeParameter;
            }
            
            // Example: a 1 s fade-in at 0.25 s per frame takes four frames to reach 1. A duration
            // of 0 makes the step infinite when deltaTime is positive, so the parameter reaches 1
            // in one frame.
            _fadeParameter = Mathf.Clamp01(_fadeParameter + (Time.deltaTime / duration));

            UISprite[] sprites = _splashes[_splashIndex].GetComponentsInChildren<UISprite>();
            foreach(UISprite sprite in sprites)
            {
                sprite.alpha = _fadeAlpha;
            }
        }
    }

    private void GoToNextSplash()
    {
        UISprite[] sprites = _splashes[_splashIndex].GetComponentsInChildren<UISprite>();
        foreach(UISprite sprite in sprites)
        {
            sprite.alpha = 0f;
        }
        _splashIndex++;
        if (_splashIndex >= _splashes.Length)
        {
            PlayerPrefs.SetInt("FirstTimeView", 1);
            _loadingGameObject.SetActive(true);
            gameObject.SetActive(false);
        }
    }
}
