/*
 * Base behaviour for menus: Enter and Exit drive every child Button's animation and then call the
 * subclass hooks, and Update turns the Escape key into a back transition. Transitions share one
 * pattern: block back, exit the buttons, wait the delay, then send a message upwards for an
 * ancestor to switch menus. _exiting and _blockBack stop a second transition from starting while
 * one runs.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

/*
 *  Base class for all menus.  Contains transition hooks and buttons to drive transitions and menu actions
 */

public class Menu : MonoBehaviour
{
    [SerializeField]
    private float _coinMenuTransitionDelay = 0.75f;
    /// <summary>
    /// Set by Exit and cleared by Enter, so Exit's work runs once per visit.
    /// </summary>
    public bool _exiting = false;
    protected bool _blockBack = false;
    protected bool _blockCoinButton = false;
    /// <summary>
    /// Consumed by Back: when set, the next back goes to the main menu and the flag clears.
    /// </summary>
    protected bool _backToMainMenu = false;
    [SerializeField]
    private bool _showHuntClubInfoBadge = false;

    private Camera _camera = null;
    /// <summary>
    /// Looked up among children on first use and cached; Hide and Show toggle this camera's object.
    /// </summary>
    public Camera MenuCamera
    {
        get {
            if (_camera == null)
            {
                _camera = GetComponentInChildren<Camera>();
            }

            return _camera;
        }
    }
	void Start ()
    {
    }

    public void Hide()
    {
        MenuCamera.gameObject.SetActive(false);
    }

    public void Show()
    {
        MenuCamera.gameObject.SetActive(true);
    }

    public void Enter()
    {
        _exiting = false;

        Button[] allButtons = GetComponentsInChildren<Button>();
        foreach (Button button in allButtons)
        {
            button.Enter();
        }

        EnterImpl();
    }

    /// <summary>
    /// The selected button is left out so it is not animated out with the others.
    /// </summary>
    public void Exit(Button selectedButton = null)
    {
        if (!_exiting)
        {
            _exiting = true;

            Button[] allButtons = GetComponentsInChildren<Button>();
            foreach ( Button button in allButtons )
            {
                if (button != selectedButton)
                {
                    button.Exit();
                }
            }

            ExitImpl();
        }
    }

    protected virtual void EnterImpl() { }
    protected virtual void ExitImpl() { }

    private void Update()
    {
		// Escape is ignored while any object named InputBlocker(Clone) exists in the scene.
		if (Input.GetKeyDown(KeyCode.Escape)
			&& GameObject.Find("InputBlocker(Clone)") == null)
		{
            StartCoroutine(BackButton(null));
        }

        UpdateImpl();
    }

    protected virtual void UpdateImpl() { }

    protected virtual IEnumerator BackWait()
    {
        if(!_blockBack && !_exiting)
        {
            BlockBack(true);
            Exit(null);
            yield return new WaitForSeconds(0.75f);

            Back();
        }
        else
        {
            yield break;
        }
    }

    protected void Back()
    {
        // Previous menu by default; the one-shot flag redirects a single back to the main menu.
        if (!_backToMainMenu)
        {
            SendMessageUpwards("SwitchToPreviousMenu");
        }
        else
        {
            _backToMainMenu = false;
            SendMessageUpwards("SwitchToMainMenu");
        }
    }

    public IEnumerator BackButton(Button sender)
    {
        StartCoroutine("BackWait");
        yield return null;
    }

	public IEnumerator CoinButton()
	{
		if (_blockCoinButton)
			yield break;

		// Without store support a one-button notice is shown and the menu stays where it is.
		if ( !GameStatus.Instance.StoreSystem.IsPurchasingSupported() )
		{
			ConfirmationPopup confirmPopup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmPopup.SetupPopup("Could not connect to the store.  Please check your connection and try again.", 
											"Okay", 
											() => { });

			yield return null;
		}
		else if (!_exiting && !_blockBack)
		{
			BlockBack(true);
			Exit(null);
			yield return new WaitForSeconds(_coinMenuTransitionDelay);

			SendMessageUpwards("SwitchToCoinsMenu");
		}
	}

	public virtual IEnumerator LoyaltyButton()
	{
		if (!_exiting && !_blockBack)
		{
			BlockBack(true);
			Exit(null);
			yield return new WaitForSeconds(_coinMenuTransitionDelay);

			SendMessageUpwards("SwitchToLoyaltyMenu");
		}
		yield break;
	}

    public void BlockBack( bool status )
    {
        _blockBack = status;
    }

    public bool GetHuntClubInfoBadgeShown()
    {
        return _showHuntClubInfoBadge;
    }
}
