/*
 * Shows signed-in or signed-out controls for Facebook and Twitter, based on two local flags. Each
 * sign-in or sign-out coroutine sets its flag, waits 0.1 seconds, redraws both pairs through
 * SetupSocialMedia, and resets the button that was pressed. No sign-in service is called here. The
 * flags start false, so both services show as signed out on the first entry.
 */
using UnityEngine;
using System.Collections;

public class SocialMediaMenu : Menu
{
    public GameObject _facebookSignedIn;
    public GameObject _facebookSignedOut;
    public GameObject _twitterSignedIn;
    public GameObject _twitterSignedOut;

    // These are temp to allow manipulation of this menu without real functionality.
    private bool _isFacebookSignedIn;
    private bool _isTwitterSignedIn;

    //-------------------------------------------------------------------------
    // Unity Methods
    //-------------------------------------------------------------------------
    protected override void EnterImpl()
    {
        // The flags are not reset on entry, so a state set earlier carries over to later entries
        // while the object lives.
        SetupSocialMedia();
    }

    //-------------------------------------------------------------------------
    // Protected/Private Methods
    //-------------------------------------------------------------------------
    protected IEnumerator FacebookSignIn(Button sender)
    {
        _isFacebookSignedIn = true;
        // The redraw and the button reset happen 0.1 seconds after the flag changes.
        yield return new WaitForSeconds(0.1f);
        SetupSocialMedia();

        sender.Reset();
    }

    protected IEnumerator FacebookSignOut(Button sender)
    {
        _isFacebookSignedIn = false;
        yield return new WaitForSeconds(0.1f);
        SetupSocialMedia();

        sender.Reset();
    }

    protected IEnumerator TwitterSignIn(Button sender)
    {
        _isTwitterSignedIn = true;
        yield return new WaitForSeconds(0.1f);
        SetupSocialMedia();

        sender.Reset();
    }

    protected IEnumerator TwitterSignOut(Button sender)
    {
        _isTwitterSignedIn = false;
        yield return new WaitForSeconds(0.1f);
        SetupSocialMedia();

        sender.Reset();
    }

    /// <summary>
    /// For each service, exactly one of its two objects is left active, chosen by that service's
    /// flag.
    /// </summary>
    protected void SetupSocialMedia()
    {
        if(_isFacebookSignedIn)
        {
            Utils.SetActive(_facebookSignedIn, true);
            Utils.SetActive(_facebookSignedOut, false);
        }
        else
        {
            Utils.SetActive(_facebookSignedIn, false);
            Utils.SetActive(_facebookSignedOut, true);
        } 

        if(_isTwitterSignedIn)
        {
            Utils.SetActive(_twitterSignedIn, true);
            Utils.SetActive(_twitterSignedOut, false);
        }
        else
        {
            Utils.SetActive(_twitterSignedIn, false);
            Utils.SetActive(_twitterSignedOut, true);
        } 
    }
}
