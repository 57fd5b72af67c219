/*
 * First quick-start screen. It fades out the first background texture, then waits until the
 * network account reports an authentication result. An authenticated player takes the account name
 * and, after a second fade of the other background and the button sprites, moves to the pappy
 * screen. Otherwise the sign-in buttons appear, leading to Facebook login or username creation.
 * Facebook login subscribes to the login and error events and unhooks both on either outcome.
 */
using UnityEngine;
using System.Collections;

public class QuickStartSignInMenu : QuickStartMenu
{
    public UITexture[] backgroundTextures;
    public Button[] buttons;

    /// <summary>
    /// Seconds a full fade takes.
    /// </summary>
    float _fadeTime = 1.0f;
    float _fadeAlpha = 1.0f;
    
    /// <summary>
    /// 0 fades backgroundTextures[0] and then waits for login; 1 fades backgroundTextures[1] and
    /// the button sprites, then does nothing more.
    /// </summary>
    int _fadeOutTextureID = 0;
    float _fadeParameter = 0.0f;
    bool _fadeFinished = false;
    
    bool _waitingLogInResponse = false;
    
    Button _facebookButton = null;
	
    protected override void QuickStartMenuBeginImpl()
    {
        SetUI();
        _fadeFinished = false;
    }
    
    protected override void QuickStartMenuEndImpl()
    {}

    protected override void QuickStartMenuUpdateImpl()
    {
        if(!_fadeFinished)
        {
            if (_fadeAlpha > 0.0f)
            {
                // The parameter grows by this frame's share of _fadeTime and is clamped at 1. With
                // _fadeTime 1 at 60 frames per second it grows by about 0.017 per frame. Alpha
                // reaches 0 after one second, and the next frame marks the fade finished.
                _fadeParameter = Mathf.Clamp01(_fadeParameter + Time.deltaTime / _fadeTime);
                _fadeAlpha = 1.0f - _fadeParameter;

                if (0 == _fadeOutTextureID)
                {
                    FadeOutTexture0();
                }
                else if (1 == _fadeOutTextureID)
                {
                    FadeOutTexture1();
                }
            }
            else
            {
                _fadeFinished = true;

                if (0 == _fadeOutTextureID)
                {
                    _waitingLogInResponse = true;
                }
                else if (1 == _fadeOutTextureID)
                {
                }
            }
        }
        else if(_fadeFinished && _waitingLogInResponse)
        {
            // IsAuthenticated stays null until the account reports a result, so this check repeats
            // every frame until then.
            if(NetworkAccount.Instance.IsAuthenticated != null)
            {
                _waitingLogInResponse = false;
                ShowLogInSelection();
            }
        }
    }
    
    void ShowLogInSelection()
    {
        // Null counts as not signed in.
        if (NetworkAccount.Instance.IsAuthenticated ?? false)
        {
            GameStatus.Instance.Player.Name = NetworkAccount.Instance.AccountService.GetPlayerName();
            
            ResetFade();
            _fadeOutTextureID = 1;
            StartCoroutine(DelayToNextMenu());
        }
        else
        {
            foreach (Button button in buttons)
            {
                Utils.SetActive(button.gameObject, true);
            }
            
            BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
        }
    }
    
    /// <summary>
    /// Keeps the pressed button so it can be told to exit once login succeeds.
    /// </summary>
    public void SignInWithFaceBookMenu(Button sender)
    {
        _facebookButton = sender;
        GameStatus.Instance.FacebookSystem.loginEvent += OnFacebookLoginSuccess;
        GameStatus.Instance.FacebookSystem.errorEvent += OnFacebookLoginFailure;
        GameStatus.Instance.FacebookSystem.Login();
    }
    
    void OnFacebookLoginSuccess()
    {
        // unhook
        GameStatus.Instance.FacebookSystem.loginEvent -= OnFacebookLoginSuccess;
        GameStatus.Instance.FacebookSystem.errorEvent -= OnFacebookLoginFailure;
        StartCoroutine(FacebookSignInSucceeded());
    }
    
    void OnFacebookLoginFailure()
    {
        // unhook
        GameStatus.Instance.FacebookSystem.loginEvent -= OnFacebookLoginSuccess;
        GameStatus.Instance.FacebookSystem.errorEvent -= OnFacebookLoginFailure;
        StartCoroutine(FacebookSignInFailed());
    }
    
    void SetUI()
    {
        foreach (Button button in buttons)
        {
            // Each button gets Enter before it is hidden; ShowLogInSelection later shows the
            // buttons again and slides them in.
            button.BroadcastMessage("Enter");
            Utils.SetActive(button.gameObject, false);
        }
        
    }
    
    /// <summary>
    /// Clearing _fadeFinished makes Update run a fade again from full opacity, for whichever
    /// texture ID is set next.
    /// </summary>
    void ResetFade()
    {
        _fadeFinished = false;
        _fadeParameter = 0.0f;
        _fadeAlpha = 1.0f;
    }

    void FadeOutTexture0()
    {
        if(null != backgroundTextures[0])
        {
            backgroundTextures[0].alpha = _fadeAlpha;
        }
    }

    void FadeOutTexture1()
    {
        if(null != backgroundTextures[1])
        {
            backgroundTextures[1].alpha = _fadeAlpha;
        }
        
        // Only the first UISprite under each button fades.
        foreach (Button button in buttons)
        {
            if (button.GetComponentInChildren<UISprite>())
            {
                button.GetComponentInChildren<UISprite>().alpha = _fadeAlpha;
            }
        }
    }
    
    /// <summary>
    /// Starts the second fade, which Update plays during the one-second wait, then switches to the
    /// pappy screen.
    /// </summary>
    IEnumerator FacebookSignInSucceeded()
    {
        Debug.Log("Facebook sign-in succeeded.");
        _facebookButton.Exit();
        ResetFade();
        _fadeOutTextureID = 1;
        yield return new WaitForSeconds(1.0f);
		_quickStartMenuManager.SetMenu(_quickStartMenuManager._pappyMenu);
        yield return null;
    }

    IEnumerator FacebookSignInFailed()
    {
        Debug.Log("Facebook sign-in failed.");
        yield return null;
    }
    
    /// <summary>
    /// Same fade and wait as a successful Facebook login, but leads to the name-entry screen.
    /// </summary>
    public IEnumerator CreateAUserNameMenu(Button sender)
    {
        sender.Exit();
        ResetFade();
        _fadeOutTextureID = 1;
        yield return new WaitForSeconds(1.0f);
		_quickStartMenuManager.SetMenu(_quickStartMenuManager._nameCreateMenu);
		yield return null;
    }
    
    IEnumerator DelayToNextMenu()
    {
        yield return new WaitForSeconds(1.0f);
        _quickStartMenuManager.SetMenu(_quickStartMenuManager._pappyMenu);
    }
}
