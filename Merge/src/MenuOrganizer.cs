/*
 * Drives the menu screens under this object. Awake collects every child Menu, including inactive
 * ones, and deactivates them. Update then picks a first menu from GameStatus once nothing is shown
 * and no switch is running. SwitchMenu and SwitchToPreviousMenu start coroutines that prepare the
 * next menu, wait briefly, then hide the current one and show the next. _menuStack holds the back
 * history: forward switches push the menu being left, going back pops it, and Update fills it in
 * first so that back from a deep entry point walks up through the parent menus.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MenuOrganizer : MonoBehaviour
{
    public Menu _startingMenu;
    public Menu _getCoinsMenu;
    public Menu _loyaltyMenu;

    /// <summary>
    /// Back history used as a stack; the last entry is where SwitchToPreviousMenu goes next.
    /// </summary>
    private List<Menu> _menuStack = new List<Menu>();
    private Menu _currentMenu;
    public AudioManager.AudioProperties _menuBGM;
    public AudioManager.AudioProperties _menuBGMTail;

    private Menu[] _menus;
    /// <summary>
    /// True from the moment a switch coroutine is started until it finishes, so Update cannot start
    /// a second switch while the first is still waiting.
    /// </summary>
    private bool _switching;
    private Menu _lastHuntClubInfoMenu = null;

    void Awake()
    {
        // Menu music is only restarted when it isn't already playing, so coming back to the menus
        // keeps the current track; the BGM channel's queue is cleared before the main track and
        // its tail are played.
        if (!AudioManager.Instance.IsCurrentlyPlaying(_menuBGM._name))
        {
            AudioManager.Instance.ClearQueue(AudioChannel.BGM);
            AudioManager.Instance.PlaySound(_menuBGM);
            AudioManager.Instance.PlaySound(_menuBGMTail);
        }

        // The true argument includes inactive children, so menus that start disabled can still be
        // found by FindMenu; all are then turned off until a switch activates one.
        _menus = this.GetComponentsInChildren<Menu>(true);
        foreach(Menu menu in _menus)
        {
            Utils.SetActive(menu.gameObject, false);
        }
        _switching = false;
    }

    void Update()
    {
        // if we are not currently on a menu
        if (_currentMenu == null && _switching == false)
        {
            // Each branch pushes the menus a player would have passed through before switching, so
            // back walks up through them. For example a tournament back-out leaves the stack as
            // starting menu then Tournament and shows TournamentChooseTrek; two backs return to
            // Tournament and then the starting menu. The coroutine adds nothing here because
            // _currentMenu is still null.
            if (GameStatus.Instance.FirstTimePlay == false)
            {
                if (GameStatus.Instance.CurrentGameMode == GameMode.BonusOnly)
                {
                    _menuStack.Add(_startingMenu);
                    SwitchMenu("BonusSelect");
                }
                else if (GameStatus.Instance.BackOutOfPlaying)
                {
                    GameStatus.Instance.BackOutOfPlaying = false;

                    if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
                    {
                        _menuStack.Add(FindMenu(_startingMenu.name));
                        _menuStack.Add(FindMenu("Tournament"));
                        SwitchMenu("TournamentChooseTrek");
                    }
                    else if (GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek)
                    {
                        _menuStack.Add(FindMenu(_startingMenu.name));
                        _menuStack.Add(FindMenu("SinglePlayer"));
                        SwitchMenu("TrekSelect");
                    }
                    else
                    {
	                    // Any other mode falls back to the challenge flow with the game mode
	                    // cleared.
	                    GameStatus.Instance.SelectGameMode(null);
	                    _menuStack.Add(FindMenu(_startingMenu.name));
	                    _menuStack.Add(FindMenu("Challenge"));
	                    SwitchMenu("ChallengeMatch");
                    }
                }
                else if (GameStatus.Instance.ShowNeedBadgeUnlockBonus)
                {
                    _menuStack.Add(_startingMenu);
                    Menu playerProgressMenu = FindMenu("PlayerProgress");
                    _menuStack.Add(playerProgressMenu);
                    SwitchMenu("BadgesAdventureSelect");
                }
				else if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge || GameStatus.Instance.CurrentGameMode == GameMode.AsyncReplay)
                {
                    _menuStack.Add(FindMenu(_startingMenu.name));
                    _menuStack.Add(FindMenu("Challenge"));

                    // An async match that is still open returns to ChallengeMatch, and a completed
                    // one goes to ChallengeWin, over the same history.
                    if (!AmpUtils.IsMatchComplete(NetworkAccount.Instance.AmpSystem.CurrentMatch))
                           SwitchMenu("ChallengeMatch");
                    else
                        SwitchMenu("ChallengeWin");
                }
                else if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
                {
                    _menuStack.Add(_startingMenu);
                    SwitchMenu("TournamentRank");
                }
                else if (GameStatus.Instance.CurrentGameMode == GameMode.DebugSingleStand)
                {
                    _menuStack.Add(_startingMenu);
                    SwitchMenu("DebugSiteSelect");
                }
                else
                {
                    SwitchMenu(_startingMenu.name);
                }
            }
            else // FirstTimePlay is true
            {
                SwitchMenuInFirstTimePlay();
            }
        }
    }

    public void SwitchMenuInFirstTimePlay()
    {
        // Once the first trek is finished, first-time players go straight to trek selection in
        // single-trek mode with the starting menu beneath it for back; otherwise they get the
        // starting menu.
        if (GameStatus.Instance._finishedFirstTrek)
        {
            GameStatus.Instance._selectedStand = null; // reallllly important to do this here otherwise it crashes right at the start of the trek

            GameStatus.Instance.SelectGameMode(GameMode.SingleTrek);
            _menuStack.Add(_startingMenu);
            SwitchMenu("TrekSelect");
        }
        else
        {
            SwitchMenu(_startingMenu.name);
        }
    }

    public void SwitchMenu(string destinationMenu)
    {
        _switching = true;
        // The coroutine is started by method name, so renaming SwitchMenuWithDelay breaks this
        // call at run time, not at compile time.
        StartCoroutine("SwitchMenuWithDelay", destinationMenu);
    }

    private IEnumerator SwitchMenuWithDelay(string destinationMenu)
    {
        Menu nextMenu = FindMenu(destinationMenu);
        if (nextMenu != null)
        {
            // The next menu is activated and entered while still hidden, and the short wait gives
            // it time to set up before the old menu disappears and it is shown.
            Utils.SetActive(nextMenu.gameObject, true);
            nextMenu.Hide(); // I know this sucks but has to be for a certain menu :)
            nextMenu.Enter();

            yield return new WaitForSeconds(0.01f);


            if (_currentMenu)
            {
                // Back is unblocked on the outgoing menu, since menus such as ModeSelectMenu block
                // it while their exit plays.
                BlockBackButton(false);

                _currentMenu.Hide();
                Utils.SetActive(_currentMenu.gameObject, false);

                // ResumeTrekMenu and ChallengeMatch are kept out of the history, so back never
                // returns to them.
                if (_currentMenu.name != "ResumeTrekMenu" && _currentMenu.name != "ChallengeMatch")
                {
                    _menuStack.Add(_currentMenu);
                }
            }

            nextMenu.Show();

            _currentMenu = nextMenu;
        }
        else
        {
            Debug.LogError("Could not find the specified menu!!!");
            Utils.SetActive(_currentMenu.gameObject, true);
            _currentMenu.Show();
            _currentMenu.Enter();
        }

        _switching = false;
    }

    public void SwitchToPreviousMenu()
    {
        if (_menuStack.Count != 0)
        {
            // The popped menu is not pushed again, and the coroutine pushes nothing, so going back
            // shrinks the stack by one. With an empty stack the starting menu is shown through
            // SwitchMenu, which does record the menu being left.
            Menu nextMenu = _menuStack[_menuStack.Count - 1];
            _menuStack.RemoveAt(_menuStack.Count - 1);

            _switching = true;
            StartCoroutine("SwitchToPreviousMenuWithDelay", nextMenu);
        }
        else
        {
            SwitchMenu(_startingMenu.name);
        }
    }

    /// <summary>
    /// Drops the newest history entry without switching, so the next back skips that menu; does
    /// nothing on an empty stack.
    /// </summary>
    public void PopPreviousMenu()
    {
        if (_menuStack.Count != 0)
        {
            _menuStack.RemoveAt(_menuStack.Count - 1);
        }
    }

    /// <summary>
    /// Same steps as SwitchMenuWithDelay, but with a Menu already taken from the stack and without
    /// pushing the menu being left.
    /// </summary>
    private IEnumerator SwitchToPreviousMenuWithDelay(Menu nextMenu)
    {
        Utils.SetActive(nextMenu.gameObject, true);
        nextMenu.Hide();
        nextMenu.Enter();

        yield return new WaitForSeconds(0.01f);


        if (_currentMenu)
        {
            BlockBackButton(false);
            _currentMenu.Hide();
            Utils.SetActive(_currentMenu.gameObject, false);
        }

        nextMenu.Show();

        _currentMenu = nextMenu;
        _switching = false;
    }

    private void ReloadCurrentMenu()
    {
        if (_currentMenu)
        {
            _currentMenu.Hide();
            _currentMenu.Enter();
            _currentMenu.Show();
            _switching = true;
        }
    }

    public void SwitchToCoinsMenu()
    {
        if (_getCoinsMenu != null)
        {
            SwitchMenu(_getCoinsMenu.name);
        }
        else
        {
            Debug.LogError("No Coins Menu Linked!!!");
        }
    }

    public void SwitchToLoyaltyMenu()
    {
        if (_loyaltyMenu != null)
        {
            SwitchMenu(_loyaltyMenu.name);
        }
        else
        {
            Debug.LogError("No Loyalty Menu Linked!!!");
        }
    }

    public void SwitchToMainMenu()
    {
        if (_startingMenu != null)
        {
            // After the clear, the switch coroutine still pushes the menu being left, so the stack
            // ends with just that entry, or empty if it was ResumeTrekMenu or ChallengeMatch.
            _menuStack.Clear();
            SwitchMenu(_startingMenu.name);
        }
    }

    /// <summary>
    /// Needs a current menu; during a switch it is called on the outgoing one.
    /// </summary>
    public void BlockBackButton(bool blockBack)
    {
        _currentMenu.BlockBack(blockBack);
    }

	/// <summary>
	/// Returns the first collected menu whose GameObject name matches, or null; only menus gathered
	/// in Awake are searched.
	/// </summary>
	private Menu FindMenu(string destinationMenu)
	{
		foreach (Menu newMenu in _menus)
		{
			if (newMenu.name.CompareTo(destinationMenu) == 0)
			{
				return newMenu;
			}
		}
		return null;
	}

    public bool GetCurrentMenuHuntClubInfoBadgeShown()
    {
        // Records which menu was checked, so HuntClubInfoBadgeShouldUpdate stays false until the
        // current menu changes.
        _lastHuntClubInfoMenu = _currentMenu;

        if (_currentMenu != null)
        {
            return _currentMenu.GetHuntClubInfoBadgeShown();
        }
        else
        {
            return false;
        }
    }

    //this is so the check only happens once per menu, 
    //because it can't be call in Update, because it always shows true then :'(
    public bool HuntClubInfoBadgeShouldUpdate()
    {
        return (_currentMenu != _lastHuntClubInfoMenu);
    }
}
