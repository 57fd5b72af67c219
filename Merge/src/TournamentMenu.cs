/*
 * Entry screen for tournament mode, shown once the player is logged in. It runs a chain of server
 * requests (previous results, available schedules, completed schedules, player classes), each
 * callback starting the next only on success. Pending winner results divert to the winner menu,
 * and no available tournaments ends the visit. Any failure shows a popup whose retry reloads the
 * menu, logging in first when needed, and whose cancel returns to the main menu. Back and all
 * buttons stay blocked until the chain finishes; a first tournament play then runs a two-step
 * tutorial polled from UpdateImpl.
 */
using UnityEngine;
using System.Collections;

using NetMessages;


public class TournamentMenu : Menu
{
	/// <summary>
	/// Each button's message data names the menu that GoToMenu switches to.
	/// </summary>
	[SerializeField] private Button[] _menuButtons;
	[SerializeField] private GameObject _backButton;

	/// <summary>
	/// Non-null while the tutorial runs; UpdateImpl polls it each frame.
	/// </summary>
	private TutorialTextboxScreen _tutorialTextboxScreen = null;
	/// <summary>
	/// Full-screen blocker active only during the intro text.
	/// </summary>
	private GameObject _inputBlocker = null;
	
	protected override void EnterImpl()
	{
		// Back stays hidden and blocked until _HandleRefreshPlayerClassTournaments succeeds
		// without the tutorial.
		Utils.SetActive(_backButton.gameObject, false);

		BlockBack(true);
		_BlockInput(true);

		// Three cases: logged in starts the request chain; not authenticated offers a login;
		// authenticated but not logged in offers a retry, which logs in.
		if(NetworkAccount.Instance.IsLoggedIn.GetValueOrDefault())
		{
			Initialize();
			
			GameStatus.Instance.SelectGameMode(GameMode.Tournament);
			NetworkIndicator.Instance.Show();
			
			NetworkAccount.Instance.TournamentSystem.GetTournamentResults(_HandleTournamentResults);
			
			// Slides in before the requests finish; input remains blocked meanwhile.
			BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
		}
		else if(!NetworkAccount.Instance.IsAuthenticated.GetValueOrDefault())
		{
			ConfirmationPopup confirmationPopup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmationPopup.SetupPopup("You are required to have a Google Play account to play tournaments.  Please log in and try again.", "Login", _ConfirmationLoginCallback, TournamentSystem.ConfirmCancelString, _ConfirmationExitCallback);
		}
		else
		{
			ConfirmationPopup confirmationPopup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmationPopup.SetupPopup("We're sorry.  There was a problem connecting to the server.", TournamentSystem.ConfirmRetryString, _ConfirmationRetryCallback, TournamentSystem.ConfirmCancelString, _ConfirmationExitCallback);
		}

		LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Tournament);
	}

	private void Initialize()
	{
		// Clears the darken overlay and pulsing highlight from every button; the tutorial's second
		// step re-applies them selectively.
		for(int i = 0; i < _menuButtons.Length; ++i)
		{
			_menuButtons[i].BroadcastMessage("ShowDarkenOverlaySprite", false, SendMessageOptions.DontRequireReceiver);
			if(_menuButtons[i].GetComponentInChildren<PingPongSpriteColor>())
			{
				_menuButtons[i].GetComponentInChildren<PingPongSpriteColor>().enabled = false;
				_menuButtons[i].GetComponentInChildren<PingPongSpriteColor>().GetComponent<UISprite>().enabled = false;
			}
		}
	}

	private void InitializeTutorial()
	{
		BlockBack(true);
		
		Utils.SetActive(_backButton.gameObject, false);
		
		// Field from the base menu, also kept set while the tutorial runs.
		_blockCoinButton = true;
		
		_tutorialTextboxScreen = Instantiate(Resources.Load("TutorialTextboxScreen", typeof(TutorialTextboxScreen))) as TutorialTextboxScreen;
		_tutorialTextboxScreen.SetTutorialText(TutorialTextID.Tournament_PappyIntro);
		_tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.Yeah);
		
		_inputBlocker = Instantiate(Resources.Load("InputBlocker", typeof(GameObject))) as GameObject;
	}


	protected override void UpdateImpl()
	{
		// When the intro text finishes, shows the tap prompt, removes the blocker, then darkens
		// and exits every button except the "TournamentChooseTrek" one, which is entered and
		// pulsed.
		if(null != _tutorialTextboxScreen && _tutorialTextboxScreen.IsDone())
		{
			if(_tutorialTextboxScreen.CurrentTutorialTextID == TutorialTextID.Tournament_PappyIntro)
			{
				_tutorialTextboxScreen.ResetTimer();
				_tutorialTextboxScreen.SetTutorialText(TutorialTextID.Tournament_TapOnTournament);
				_tutorialTextboxScreen.SetHideContinueButton(true);
				
				DestroyImmediate(_inputBlocker);
				
				for(int i = 0; i < _menuButtons.Length; ++i)
				{
					if(_menuButtons[i]._messageData != "TournamentChooseTrek")
					{
						_menuButtons[i].BroadcastMessage("ShowDarkenOverlaySprite", true, SendMessageOptions.DontRequireReceiver);
						_menuButtons[i].Exit();
					}
					else
					{
						_menuButtons[i].BroadcastMessage("ShowDarkenOverlaySprite", false, SendMessageOptions.DontRequireReceiver);
						_menuButtons[i].Enter();
						if(_menuButtons[i].GetComponentInChildren<PingPongSpriteColor>())
						{
							_menuButtons[i].GetComponentInChildren<PingPongSpriteColor>().enabled = true;
							_menuButtons[i].GetComponentInChildren<PingPongSpriteColor>().GetComponent<UISprite>().enabled = true;
						}
					}
				}
			}
		}
		else if(null != _tutorialTextboxScreen && _tutorialTextboxScreen.GetBackClicked())
		{
			if(_inputBlocker)
			{
				DestroyImmediate(_inputBlocker);
			}
			StartCoroutine(GoBack(null));
		}
	}
	
	protected override void ExitImpl()
	{
		// Blocks everything again so nothing fires while sliding out.
		BlockBack(true);
		_BlockInput(true);
		
		if(null != _tutorialTextboxScreen)
		{
			DestroyImmediate(_tutorialTextboxScreen.gameObject);
		}
		
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);

		// Reset the tournament id when going back to the tournament menu
		NetworkAccount.Instance.TournamentSystem.ActiveTournamentId = TournamentSystem.InvalidTournamentId;
	}
	
	
	/// <summary>
	/// Blocks input, exits, waits 0.75 seconds, then switches to the menu named by the button's
	/// message data.
	/// </summary>
	public IEnumerator GoToMenu(Button sender)
	{
		BlockBack(true);
		_BlockInput(true);
		
		Exit(sender);
		
		if(sender._messageData == "TournamentSelect")
		{
			// Starts an ad fetch keyed by the same menu name.
			GameStatus.Instance.NativeXSystem.FetchAd("TournamentSelect");
		}
		
		//take a pause for center locations
		yield return new WaitForSeconds(0.75f);
		
		SendMessageUpwards("SwitchMenu", sender._messageData);
	}
	
	/// <summary>
	/// The sender is unused; UpdateImpl calls this with null.
	/// </summary>
	public IEnumerator GoBack(Button sender)
	{
		BlockBack(true);
		_BlockInput(true);
		
		Exit(null);

		yield return new WaitForSeconds(0.75f);
		
		// Clears tournament mode before returning to the main menu.
		GameStatus.Instance.SelectGameMode(null);
		SendMessageUpwards("SwitchToMainMenu");
	}

	// Server Communication make sure it is ok to continue

	private void _HandleTournamentResults(Status status)
	{
		Debug.Log("Handle previous winners callback status = " + status);
		if(status == Status.SUCCESS)
		{
			// Any winner result diverts to the winner menu and ends the chain here, with the
			// network indicator still shown.
			if(NetworkAccount.Instance.TournamentSystem.WinnerResults.Count > 0)
			{
				StartCoroutine(GoToTournamentWinner());
			}
			else
			{
				NetworkAccount.Instance.TournamentSystem.RefreshAvailableSchedules(_HandleRefreshAvailableTournaments);
			}
		}
		else
		{
			NetworkIndicator.Instance.Hide();
			ConfirmationPopup confirmationPopup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmationPopup.SetupPopup("We're sorry.  There was a problem retrieving previous winners from the server.", TournamentSystem.ConfirmRetryString, _ConfirmationRetryCallback, TournamentSystem.ConfirmCancelString, _ConfirmationExitCallback);
		}
	}


	private IEnumerator GoToTournamentWinner()
	{
		// Half a second before exiting, then 0.75 seconds for the slide-out before switching.
		yield return new WaitForSeconds(0.5f);
		
		BlockBack(true);
		Exit(null); // go to next scene
		
		yield return new WaitForSeconds(0.75f);
		
		SendMessageUpwards("SwitchMenu", "TournamentWinner");
	}

	private void _HandleRefreshAvailableTournaments(Status status)
	{
		Debug.Log("Refresh available tournaments callback status = " + status);
		if(status == Status.SUCCESS)
		{
			// With zero available tournaments, a one-button popup only offers leaving to the main
			// menu.
			if(NetworkAccount.Instance.TournamentSystem.GetNumAvailableTournaments() > 0)
			{
				NetworkAccount.Instance.TournamentSystem.RefreshCompletedSchedules(_HandleRefreshCompletedTournaments);
			}
			else
			{
				NetworkIndicator.Instance.Hide();
				ConfirmationPopup confirmationPopup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
				confirmationPopup.SetupPopup("We're sorry.  We were unable to retrieve any available tournaments.  Please check back later.", TournamentSystem.ConfirmOkayString, _ConfirmationExitCallback);
			}
		}
		else
		{
			NetworkIndicator.Instance.Hide();
			ConfirmationPopup confirmationPopup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmationPopup.SetupPopup("We're sorry.  There was a problem retrieving available tournaments.", TournamentSystem.ConfirmRetryString, _ConfirmationRetryCallback, TournamentSystem.ConfirmCancelString, _ConfirmationExitCallback);
		}
	}

	void _HandleRefreshCompletedTournaments(Status status)
	{
		Debug.Log("Refresh completed tournaments callback status = " + status);
		if(status == Status.SUCCESS)
		{
			NetworkAccount.Instance.TournamentSystem.RefreshPlayerClasses(_HandleRefreshPlayerClassTournaments);
		}
		else
		{
			NetworkIndicator.Instance.Hide();
			ConfirmationPopup confirmationPopup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmationPopup.SetupPopup("We're sorry.  There was a problem retrieving completed tournaments.", TournamentSystem.ConfirmRetryString, _ConfirmationRetryCallback, TournamentSystem.ConfirmCancelString, _ConfirmationExitCallback);
		}
	}

	void _HandleRefreshPlayerClassTournaments(Status status)
	{
		Debug.Log("Refresh player class tournaments callback status = " + status);
		
		// Hidden on both outcomes since this is the chain's last request.
		NetworkIndicator.Instance.Hide();
		if(status == Status.SUCCESS)
		{
			// On first play the tutorial starts and Back stays hidden and blocked; buttons are
			// unblocked either way.
			if(GameStatus.Instance.FirstTournamentPlay)
			{
				InitializeTutorial();
			}
			else
			{
				Utils.SetActive(_backButton.gameObject, true);
				BlockBack(false);
			}
			_BlockInput(false);
		}
		else
		{
			ConfirmationPopup confirmationPopup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmationPopup.SetupPopup("We're sorry.  There was a problem calculating your tournament classes.", TournamentSystem.ConfirmRetryString, _ConfirmationRetryCallback, TournamentSystem.ConfirmCancelString, _ConfirmationExitCallback);
		}
	}

	private void _ConfirmationRetryCallback()
	{
		// Authenticated but not logged in logs in first, reloading from _OnLoginCallback; any
		// other state reloads directly.
		if(NetworkAccount.Instance.IsAuthenticated.GetValueOrDefault() && !NetworkAccount.Instance.IsLoggedIn.GetValueOrDefault())
		{
			NetworkAccount.Instance.LogIn(_OnLoginCallback);
			NetworkIndicator.Instance.Show();
		}
		else
		{
			SendMessageUpwards("ReloadCurrentMenu");
		}
	}

	private void _ConfirmationLoginCallback()
	{
		// Starts authentication and leaves for the main menu, so the next visit starts over.
		NetworkAccount.Instance.AccountService.Authenticate();
		SendMessageUpwards("SwitchToMainMenu");
		GameStatus.Instance.SelectGameMode(null);
	}

	private void _ConfirmationExitCallback()
	{
		SendMessageUpwards("SwitchToMainMenu");
		GameStatus.Instance.SelectGameMode(null);
	}

	private void _OnLoginCallback(NetworkAccount.LoginStatus status)
	{
		NetworkIndicator.Instance.Hide();
		// Reloads whatever the login status; a failed login reaches the popup paths of EnterImpl
		// again.
		SendMessageUpwards("ReloadCurrentMenu");
	}

    /// <summary>
    /// Unlike the leaderboard menu's version, sets only each child button's flag and keeps no
    /// blocked state of its own.
    /// </summary>
    private void _BlockInput(bool shouldBlock)
    {
        Button[] buttons = GetComponentsInChildren<Button>();
        for(int x = 0; x < buttons.Length; ++x)
        {
            buttons[x]._interactionEnabled = !shouldBlock;
        }
    }
}
