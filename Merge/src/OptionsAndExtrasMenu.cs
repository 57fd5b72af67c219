using UnityEngine;
using System.Collections;

/// <summary>
/// Options screen; every toggle rewrites the labels through SetupMenu so they match the saved
/// settings.
/// </summary>
public class OptionsAndExtrasMenu : Menu
{
	// variables set in inspector
	[SerializeField]
	private GameObject _moreGamesButton = null;
	[SerializeField]
	private GameObject _qualityButton = null;

	[SerializeField]
	private UILabel _musicLabel = null;
	[SerializeField]
	private UILabel _sfxVoLabel = null;
	[SerializeField]
	private UILabel _socialMediaLabel = null;
	[SerializeField]
	private UILabel _qualitySettingsLabel = null;

	// methods to create menu
	protected override void EnterImpl()
	{
		// setup all the menu text
		SetupMenu();

		// tween menu in
		BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);

		// Tell the outside world we're changing
		LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Options);
	}

	protected override void ExitImpl()
	{
		// tween menu out
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
	}

	public void ToggleMute(Button sender)
	{
		// flip the settings
		Settings.Instance.AudioMuteEnabled = !Settings.Instance.AudioMuteEnabled;
		// Apply is called after each change so the flipped setting takes effect before the labels
		// are rebuilt.
		Settings.Instance.Apply();
		
		// re-setup menu
		SetupMenu();

		// hack getting the highlight off the previous button
		sender.Reset();
	}

	public void ToggleMuteSfxVo(Button sender)
	{
		// flip the settings
		Settings.Instance.AudioSfxVoMuteEnabled = !Settings.Instance.AudioSfxVoMuteEnabled;
		Settings.Instance.Apply();

		// re-setup menu
		SetupMenu();

		// hack getting the highlight off the previous button
		sender.Reset();
	}

	public void SocialMedia(Button sender)
	{
		// Show confirmation if we're logging out
		if(GameStatus.Instance.FacebookSystem.IsLoggedIn())
		{
			// Back is blocked until one of the sign-out popup buttons releases it.
			BlockBack(true);

			ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			popup.SetupPopup("Are you sure you want to sign out?", "Sign Out", FacebookSignOutConfirm, "Cancel", FacebookSignOutCancel);
		}
		// otherwise sign into facebook and register us for events
		else
		{
			// Handlers are added per sign-in attempt and both removed on success or failure, so
			// repeated attempts do not stack them.
			GameStatus.Instance.FacebookSystem.loginEvent += new System.Action(OnFacebookLoginSuccess);
			GameStatus.Instance.FacebookSystem.errorEvent += new System.Action(OnFacebookLoginFailure);
			GameStatus.Instance.FacebookSystem.Login();

			// re-setup menu
			SetupMenu();
		}
		
		// hack getting the highlight off the previous button
		sender.Reset();
	}

	private void FacebookSignOutConfirm()
	{
		BlockBack(false);
			
		// attempt to log out
		GameStatus.Instance.FacebookSystem.Logout();
		
		// update menu
		SetupMenu();
	}
	
	private void FacebookSignOutCancel()
	{
		BlockBack(false);	
	}

	public IEnumerator CycleQualitySettings(Button sender)
	{
		// next quailty setting
		Settings.Instance.IncreaseQualityLevel();
		Settings.Instance.Apply();

		// setup different text
		SetupMenu();

		// delay to let button set back to start
		yield return new WaitForSeconds(0.1f);
		sender.Reset();
	}

	public IEnumerator GoToMenu(Button sender)
	{
		// make sure no back buttons
		BlockBack(true);

		// start going back a menu
		Exit(null);

		// 0.75 s lets the slide-out tween finish before the menu is switched.
		yield return new WaitForSeconds(0.75f);

		// go to new menu
		SendMessageUpwards("SwitchMenu", sender._messageData);
	}
	
	public void ClearGameData(Button sender)
	{
		string message = "Are you sure you want to reset all your game progress?";

		ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
		popup.SetupPopup(message, "Okay", PopupConfirmClearData, "Cancel", PopupCancelClearData);

		sender.Reset();
	}

	/// <summary>
	/// Resets each progress store in turn, saves, pushes the cleared stars to the repository when
	/// one exists, then reloads MainMenu so everything starts from the cleared data.
	/// </summary>
	private void PopupConfirmClearData()
	{
		// Setup a new game
		GameStatus.Instance.FirstTimePlay = false;
		GameStatus.Instance.PowerUpTutorial = false;

		// Player progress
		GameStatus.Instance.Player.HasPreviousSingleTrek = false;
		GameStatus.Instance.Player.SaveAdventure();
	
		// First time play
		GameStatus.Instance.SaveFirstTimePlay();

		// power up tutorial
		GameStatus.Instance.SavePowerUpTutorial();

		// missions, powerups, bonus games
		GameStatus.Instance.BadgeTracker.ResetBadgeTrackerData();
		GameStatus.Instance.PowerUpManager.ResetUnlocks();
		GameStatus.Instance.BonusGameManager.ResetUnlocks(false);

		// High scores
		GameStatus.Instance.ScoreTracker.Reset();
		GameStatus.Instance.StarTracker.Reset();

		// special case stars are saved inside of the player class right now
		// and its since been cleared above.
		if(NetworkAccount.Instance.RepositorySystem != null)
		{
			NetworkAccount.Instance.RepositorySystem.Store();
		}

		// Go back to the main menu and reset all the data, load the same level again
		Application.LoadLevel("MainMenu");	
	}

	private void PopupCancelClearData()
	{
		// nothing here for now
	}

	private void SetupMenu()
	{
		// hide more games button
		Utils.SetActive(_moreGamesButton, false);

		// mute
		if(Settings.Instance.AudioMuteEnabled)
		{
			_musicLabel.text = "Music: off";
		}
		else
		{
			_musicLabel.text = "Music: on";
		}

		// mute sfx/vo
		if(Settings.Instance.AudioSfxVoMuteEnabled)
		{
			_sfxVoLabel.text = "Sfx/Vo: off";
		}
		else
		{
			_sfxVoLabel.text = "Sfx/Vo: on";
		}

		// social media
		if(GameStatus.Instance.FacebookSystem.IsLoggedIn())
		{
			_socialMediaLabel.text = "Social Media: Sign Out";
		}
		else
		{
			_socialMediaLabel.text = "Social Media: Sign In";
		}
		
		// quality settings
		_qualitySettingsLabel.text = "Quality: " + Settings.Instance.QualityLevel.ToString();
	}
	
	private void OnFacebookLoginSuccess()
	{
		GameStatus.Instance.FacebookSystem.loginEvent -= OnFacebookLoginSuccess;
		GameStatus.Instance.FacebookSystem.errorEvent -= OnFacebookLoginFailure;
		
		SetupMenu();
	}

	private void OnFacebookLoginFailure()
	{
		GameStatus.Instance.FacebookSystem.loginEvent -= OnFacebookLoginSuccess;
		GameStatus.Instance.FacebookSystem.errorEvent -= OnFacebookLoginFailure;
		
		SetupMenu();
	}
}
