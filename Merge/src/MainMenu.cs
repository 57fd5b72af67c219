/*
 * Drives the main menu: on entry it fades its buttons in, shows ads, and either runs the
 * first-play tutorial or refetches challenges for a notification badge. After login, a chain of
 * network callbacks runs in order. Each callback sets _checkResultsState before starting the next
 * request. UpdateImpl polls that state and the login status to start the chain, then offers daily
 * rewards and loyalty popups once it reaches Done. Navigation coroutines refuse to leave while a
 * winner transition, daily reward or loyalty popup is pending. Otherwise they exit the buttons,
 * wait for the animations and ask an ancestor to switch menus.
 */
using NetMessages;
using NetworkedTournaments;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MainMenu : ScrollableMenu
{
	#region enums
	/// <summary>
	/// Steps of the post-login fetch chain, in the order the callbacks advance through them. Done
	/// means nothing is in flight; it is also set directly when logged out or on first play. A
	/// later entry or a resume restarts at FetchingChallenges and skips the earlier steps.
	/// </summary>
	private enum _ResultsState
	{
		WaitingForLogin,
		FetchingAvailableTournaments,
		RefreshingPlayerClasses,
		FetchingRequests,
		FetchingChallenges,
		FetchingTournamentWins,
		Done
	}
	#endregion

	#region unity inspector variables
	[SerializeField] private UISprite _challengeNotificationSprite = null;
	[SerializeField] private UILabel _challengeNotificationLabel = null;
	[SerializeField] private UISprite _newFlairSprite = null;

	[SerializeField] private GameObject _freeCoinsButton = null;
	#endregion

	#region MenuImpl
	private TutorialTextboxScreen _tutorialTextboxScreen = null;
	private DailyRewardPopup _dailyRewardPopup = null;
	private GameObject _inputBlocker = null;
	#endregion

	/// <summary>
	/// Set when tournament wins are found and cleared on the next EnterImpl; it gates every
	/// navigation button and the daily-reward and loyalty checks in UpdateImpl.
	/// </summary>
	private bool _showingTournamentWinner = false;
	/// <summary>
	/// Kept across entries, so the full chain runs once per instance; EnterImpl only reruns the
	/// challenge step once this has reached Done.
	/// </summary>
	private _ResultsState _checkResultsState = _ResultsState.WaitingForLogin;
	/// <summary>
	/// Sum of pending social requests plus matches needing attention, reset to zero before each
	/// refetch.
	/// </summary>
	private int _badgeCount = 0;
	/// <summary>
	/// Cleared once daily rewards have been checked, so that check happens at most once per
	/// instance.
	/// </summary>
	private bool _waitingLogInResponse = true;
	private LoyaltyPopup _loyaltyPopup = null;
	/// <summary>
	/// Limits the entry ad to the first non-first-play entry of this instance.
	/// </summary>
	private bool _hasShowAdOnce = false;

	#region overrides
	protected override void EnterImpl()
	{
		base.EnterImpl();

		// Requests the placements that FreeCoins and SetupFirstTimePlayMenu later show.
		GameStatus.Instance.NativeXSystem.FetchAd("FreeCoins_MainMenu");
		GameStatus.Instance.NativeXSystem.FetchAd("OnboardingComplete");

		// Clearing first keeps a stale count off screen; e.g. a badge of 3 from the last visit
		// shows nothing until the callbacks recount.
		_badgeCount = 0;
		UpdateBadge();

		_showingTournamentWinner = false;

		Settings.Instance.ShowBonusDebugSlider = false;

		BroadcastMessage("FadeIn", SendMessageOptions.DontRequireReceiver);
		BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);

		// On first play the tutorial replaces the network chain, so the state jumps straight to
		// Done and UpdateImpl moves on to the daily-reward check.
		if (GameStatus.Instance.FirstTimePlay)
		{
			if (_freeCoinsButton != null)
			{
				Utils.SetActive(_freeCoinsButton, false);
			}
			SetupFirstTimePlayMenu();

			// We are done with checking results
			_checkResultsState = _ResultsState.Done;
		}
		else
		{
			// Check for new challenges
			if (_checkResultsState == _ResultsState.Done && NetworkAccount.Instance.IsLoggedIn.HasValue && NetworkAccount.Instance.IsLoggedIn.Value)
			{
				// Only the challenge step is repeated; its callback continues to tournament wins
				// and then Done.
				_checkResultsState = _ResultsState.FetchingChallenges;
				NetworkAccount.Instance.AmpSystem.GetMatches(_HandleFetchingChallenges);
			}
		}

		// The free coins button stays hidden until the ad system is initialized; UpdateImpl shows
		// it once that changes.
		if ((_freeCoinsButton != null) && GameStatus.Instance.NativeXSystem.IsInitialized() == false)
		{
			Utils.SetActive(_freeCoinsButton, false);
		}

		if (GameStatus.Instance.FirstTimePlay == false && _hasShowAdOnce == false)
		{
			_hasShowAdOnce = true;
			// The shared _launchAdShown flag makes the first ad of the game session use the launch
			// placement; later entries use the main-menu placement.
			if (GameStatus.Instance._launchAdShown == false)
			{
				GameStatus.Instance._launchAdShown = true;
				GameStatus.Instance.NativeXSystem.ShowAd(NativeXAdPlacement.GAMELAUNCH);
			}
			else
			{
				GameStatus.Instance.NativeXSystem.ShowAd(NativeXAdPlacement.MAINMENU);
			}
		}

		// Comparing the nullable flag to true treats an unknown login state as logged out.
		if (NetworkAccount.Instance.IsLoggedIn == true)
		{
			NetworkAccount.Instance.RepositorySystem.Retrieve();
		}

		if (GameStatus.Instance.FirstTimePlay == false)
		{
			LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_MainMenu);
		}
	}

	protected override void ExitImpl()
	{
		if (null != _tutorialTextboxScreen)
		{
			DestroyImmediate(_tutorialTextboxScreen.gameObject);
		}

		BroadcastMessage("FadeOut", SendMessageOptions.DontRequireReceiver);
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
	}

	/// <summary>
	/// Shows the free coins ad and resets the sender, since this handler stays on the menu.
	/// </summary>
	public void FreeCoins(Button sender)
	{
		LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_FreeCoinsPushed);
		GameStatus.Instance.NativeXSystem.ShowAd("FreeCoins_MainMenu");
		sender.Reset();
	}

	/// <summary>
	/// Switches to the menu named in the button's message data. Analytics are tagged only after
	/// first play, with the entry event recorded once. Exit leaves the sender out of the exit
	/// animations, and the 0.75 second wait lets the others play before the switch. While a popup
	/// or winner transition is pending, the sender is only reset.
	/// </summary>
	public IEnumerator GoToMenu(Button sender)
	{
		// only when no tournament winner, daily reward or loyalty popup is showing
		if (!_showingTournamentWinner && _dailyRewardPopup == null && _loyaltyPopup == null)
		{
			if (!GameStatus.Instance.FirstTimePlay)
			{
				if (!GameStatus.Instance.FirstEventRecorded)
				{
					LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_EntryEventDistribution, LocalyticsAttributes.LocalyticAttribute_EntryEventFirstEvent, sender._messageData);
					GameStatus.Instance.FirstEventRecorded = true;
				}

				LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_MainMenuUsage, LocalyticsAttributes.LocalyticAttribute_MainMenuUse, sender._messageData);
			}

			BlockBack(true);

			Exit(sender);

			// Opening the trading post also prefetches the store-open ad.
			if (sender._messageData == "TradingPost")
			{
				GameStatus.Instance.NativeXSystem.FetchAd(NativeXAdPlacement.STOREOPEN);
			}

			yield return new WaitForSeconds(0.75f);

			SendMessageUpwards("SwitchMenu", sender._messageData);
		}
		else
		{
			sender.Reset();
		}
	}

	/// <summary>
	/// Same gating and transition as GoToMenu, but a saved single trek sends the player to the
	/// resume menu instead of the button's target.
	/// </summary>
	public IEnumerator GoToSingle(Button sender)
	{
		// only when no tournament winner, daily reward or loyalty popup is showing
		if (!_showingTournamentWinner && _dailyRewardPopup == null && _loyaltyPopup == null)
		{
			if (!GameStatus.Instance.FirstTimePlay)
			{
				if (!GameStatus.Instance.FirstEventRecorded)
				{
					LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_EntryEventDistribution, LocalyticsAttributes.LocalyticAttribute_EntryEventFirstEvent, "SinglePlayer");
					GameStatus.Instance.FirstEventRecorded = true;
				}

				LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_MainMenuUsage, LocalyticsAttributes.LocalyticAttribute_MainMenuUse, "SinglePlayer");
			}

			BlockBack(true);

			Exit(sender);

			yield return new WaitForSeconds(0.75f);

			if (GameStatus.Instance.Player.HasPreviousSingleTrek)
			{
				SendMessageUpwards("SwitchMenu", "ResumeTrekMenu");
			}
			else
			{
				SendMessageUpwards("SwitchMenu", sender._messageData);
			}
		}
		else
		{
			sender.Reset();
		}
	}

	/// <summary>
	/// Runs the base loyalty transition only when no popup or winner transition is pending.
	/// </summary>
	public override IEnumerator LoyaltyButton()
	{
		if (!_showingTournamentWinner && _dailyRewardPopup == null && _loyaltyPopup == null)
		{
			yield return StartCoroutine(base.LoyaltyButton());
		}
		yield return null;
	}

	/// <summary>
	/// The first branch waits for the login result and starts the fetch chain. Once the chain is
	/// Done, the second branch checks daily rewards once. Only after that can the third show a
	/// loyalty popup, so at most one of these starts per frame.
	/// </summary>
	protected override void UpdateImpl()
	{
		if (_checkResultsState == _ResultsState.WaitingForLogin)
		{
			if (NetworkAccount.Instance.IsLoggedIn.HasValue)
			{
				if (NetworkAccount.Instance.IsLoggedIn.Value)
				{
					_checkResultsState = _ResultsState.FetchingAvailableTournaments;
					// The indicator and the disabled buttons stay until _HandleGetResults hides
					// them or leaves for the winner menu.
					NetworkIndicator.Instance.Show(string.Empty, string.Empty);
					NetworkAccount.Instance.TournamentSystem.RefreshAvailableSchedules(_HandleRefreshAvailableSchedules);
					MenuButtonsSetActive(false);
				}
				else
				{
					// Logged out, so the chain is skipped entirely.
					_checkResultsState = _ResultsState.Done;
				}
			}
		}
		else if (_waitingLogInResponse && !_showingTournamentWinner && _checkResultsState == _ResultsState.Done)
		{
			if (NetworkAccount.Instance.IsLoggedIn.HasValue)
			{
				_waitingLogInResponse = false;
				GameStatus.Instance.CoinManager.CheckDailyRewards();
				if (GameStatus.Instance.CoinManager.HasDailyRewards)
				{
					StartCoroutine("DoDailyCoinReward");
				}
			}
		}
		else if (!_waitingLogInResponse && !_showingTournamentWinner && _dailyRewardPopup == null && LoyaltySystem.Instance.DidLvlIncrease == true)
		{
			// The flag is consumed even on first play, so a level gained during the tutorial
			// brings no popup later.
			LoyaltySystem.Instance.DidLvlIncrease = false;
			if (!GameStatus.Instance.FirstTimePlay && _loyaltyPopup == null)
			{
				_loyaltyPopup = Instantiate(Resources.Load("LoyaltyPopup", typeof(LoyaltyPopup))) as LoyaltyPopup;
				_loyaltyPopup.SetupPopup();
			}
		}

		// Once the tutorial text is dismissed, its screen and the input blocker are destroyed
		// together, which lets Menu.Update handle Escape again.
		if (_tutorialTextboxScreen != null && _tutorialTextboxScreen.IsDone())
		{
			DestroyImmediate(_tutorialTextboxScreen.gameObject);
			DestroyImmediate(_inputBlocker);
		}

		// Shows the free coins button once ads are ready after first play with no tutorial up.
		// Hides it again if the ad system reports it is not initialized.
		if (!GameStatus.Instance.FirstTimePlay &&
			_tutorialTextboxScreen == null &&
			_freeCoinsButton != null &&
			_freeCoinsButton.activeSelf == false &&
			GameStatus.Instance.NativeXSystem.IsInitialized())
		{
			Utils.SetActive(_freeCoinsButton, true);
		}
		else if ((_freeCoinsButton != null) &&
			GameStatus.Instance.NativeXSystem.IsInitialized() == false &&
			_freeCoinsButton.activeSelf == true)
		{
			Utils.SetActive(_freeCoinsButton, false);
		}

		// Closing the daily reward fades the menu back in and clears the field, which unblocks
		// navigation.
		if (_dailyRewardPopup != null && _dailyRewardPopup.IsDone == true)
		{
			BroadcastMessage("FadeIn", SendMessageOptions.DontRequireReceiver);
			_dailyRewardPopup.DoEndDailyReward();
			_dailyRewardPopup = null;
		}
	}
	#endregion //overrides

	#region ScrollableMenu Override

	/// <summary>
	/// After first play every button starts without its darkened overlay and highlight; on first
	/// play SetupFirstTimePlayMenu decides instead.
	/// </summary>
	protected override void SetupScrollButtons()
	{
		if (!GameStatus.Instance.FirstTimePlay)
		{
			HideAllDarkenOverlay();
		}
	}

	private void HideAllDarkenOverlay()
	{
		for (int i = 0; i < _buttons.Length; ++i)
		{
			_buttons[i].BroadcastMessage("ShowDarkenOverlaySprite", false, SendMessageOptions.DontRequireReceiver);
			// Deactivates the PingPongSpriteColor child that the tutorial uses to mark the button
			// to tap.
			if (_buttons[i].GetComponentInChildren<PingPongSpriteColor>())
			{
				_buttons[i].GetComponentInChildren<PingPongSpriteColor>().gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Back is ignored on the object named exactly MainMenu. Objects under any other name exit and
	/// go back after 1.1 seconds rather than the base 0.75.
	/// </summary>
	protected override IEnumerator BackWait()
	{
		if (name != "MainMenu" && !_blockBack && !_exiting)
		{
			BlockBack(true);
			Exit(null);
			yield return new WaitForSeconds(1.1f);

			Back();
		}
		else
		{
			yield break;
		}
	}

	/// <summary>
	/// Fades the menu out, grants the rewards and spawns the popup; UpdateImpl watches the popup's
	/// IsDone to restore the menu.
	/// </summary>
	IEnumerator DoDailyCoinReward()
	{
		BroadcastMessage("FadeOut", SendMessageOptions.DontRequireReceiver);

		GameStatus.Instance.CoinManager.GiveDailyRewards();

		_dailyRewardPopup = Instantiate(Resources.Load("DailyRewardPopup", typeof(DailyRewardPopup))) as DailyRewardPopup;

		yield return null;
	}

	/// <summary>
	/// Shows the end-of-tutorial screen once the first trek is finished, otherwise the first
	/// tutorial step.
	/// </summary>
	void SetupFirstTimePlayMenu()
	{
		if (GameStatus.Instance._finishedFirstTrek)
		{
			HideAllDarkenOverlay();

			GameStatus.Instance.SetFirstTimePlayFinished();

			GameStatus.Instance.NativeXSystem.ActionTaken(666, 662);
			GameStatus.Instance.NativeXSystem.ShowAd("OnboardingComplete");

			_tutorialTextboxScreen = Instantiate(Resources.Load("TutorialTextboxScreen", typeof(TutorialTextboxScreen))) as TutorialTextboxScreen;
			_tutorialTextboxScreen.SetTutorialText(TutorialTextID.EndOfTutorial);
			_tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.EndOfTutorial);
			// Dismissing the end-of-tutorial text offers a social post dialog for starting play.
			_tutorialTextboxScreen.textBoxDismissedEvent += () => {
				GameStatus.Instance.FacebookSystem.ShowPostDialogForEvent(FacebookPostInfo.EventType.StartedPlaying, null, null);
			};

			// The instance is named InputBlocker(Clone), which Menu.Update looks for to ignore
			// Escape until UpdateImpl destroys it.
			_inputBlocker = Instantiate(Resources.Load("InputBlocker", typeof(GameObject))) as GameObject;
		}
		else
		{
			// Index 1 is the only button left active and highlighted; e.g. with four buttons, 0, 2
			// and 3 are darkened and exited.
			int buttonToSkip = 1;
			for (int i = 0; i < _buttons.Length; ++i)
			{
				if (buttonToSkip != i)
				{
					_buttons[i].BroadcastMessage("ShowDarkenOverlay", true, SendMessageOptions.DontRequireReceiver);
					_buttons[i].Exit();
				}
				else
				{
					_buttons[i].BroadcastMessage("ShowDarkenOverlay", false, SendMessageOptions.DontRequireReceiver);
					if (_buttons[i].GetComponentInChildren<PingPongSpriteColor>())
					{
						_buttons[i].GetComponentInChildren<PingPongSpriteColor>().gameObject.SetActive(true);
					}
				}
			}


			_tutorialTextboxScreen = Instantiate(Resources.Load("TutorialTextboxScreen", typeof(TutorialTextboxScreen))) as TutorialTextboxScreen;
			_tutorialTextboxScreen.SetTutorialText(TutorialTextID.TapOnSinglePlayer);
			_tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.Yeah);
			_tutorialTextboxScreen.SetHideContinueButton(true);

			// Keeps the coin button from leaving the menu during the tutorial.
			_blockCoinButton = true;
		}
	}

	/// <summary>
	/// Enters or exits every Button under this menu with none left out, unlike Menu.Exit.
	/// </summary>
	void MenuButtonsSetActive(bool active)
	{
		Button[] buttons = this.gameObject.GetComponentsInChildren<Button>();
		foreach (Button button in buttons)
		{
			if (active)
			{
				button.Enter();
			}
			else
			{
				button.Exit();
			}
		}
	}

	/// <summary>
	/// The status is only logged; the chain advances whether or not the refresh succeeded.
	/// </summary>
	void _HandleRefreshAvailableSchedules(NetMessages.Status status)
	{
		Debug.Log("_HandleRefreshAvailableTournaments = " + status);

		_checkResultsState = _ResultsState.RefreshingPlayerClasses;
		NetworkAccount.Instance.TournamentSystem.RefreshPlayerClasses(_HandleRefreshPlayerClasses);
	}

	void _HandleRefreshPlayerClasses(NetMessages.Status status)
	{
		Debug.Log("_HandleRefreshPlayerClasses = " + status);

		_checkResultsState = _ResultsState.FetchingRequests;

		// Without a social login the step completes at once with an empty list, adding nothing to
		// the badge.
		if (GameStatus.Instance.FacebookSystem.IsLoggedIn())
		{
			GameStatus.Instance.FacebookSystem.GetRequests(_HandleFetchingRequests);
		}
		else
		{
			_HandleFetchingRequests(new List<FacebookRequest>());
		}
	}

	void _HandleFetchingRequests(List<FacebookRequest> requests)
	{
		Debug.Log("_HandleFetchingRequests = " + requests.Count);

		_checkResultsState = _ResultsState.FetchingChallenges;
		_badgeCount += requests.Count;
		NetworkAccount.Instance.AmpSystem.GetMatches(_HandleFetchingChallenges);
	}

	void _HandleFetchingChallenges(NetMessages.Status status)
	{
		Debug.Log("_HandleFetchingChallenges = " + status);

		// Counts matches not yet in history that are the player's turn or finished; e.g. 2
		// requests plus 1 such match gives 3. On failure the badge keeps the request count but is
		// not redrawn, and the chain still continues.
		if (status == NetMessages.Status.SUCCESS)
		{
			foreach (NetMessages.AmpMatch match in NetworkAccount.Instance.AmpSystem.Matches)
			{
				if (!AmpUtils.IsMatchInHistory(match))
				{
					if (AmpUtils.IsMyTurn(match) || AmpUtils.IsMatchComplete(match))
						_badgeCount++;
				}
			}
			UpdateBadge();
		}

		_checkResultsState = _ResultsState.FetchingTournamentWins;
		NetworkAccount.Instance.TournamentSystem.GetTournamentResults(_HandleGetResults);
	}

	void _HandleGetResults(NetMessages.Status status)
	{
		Debug.Log("_HandleGetResults status = " + status);

		// Done is set before branching so that later entries and resumes can restart from the
		// challenge step.
		_checkResultsState = _ResultsState.Done;
		if (status == Status.SUCCESS && (NetworkAccount.Instance.TournamentSystem.WinnerResults.Count > 0))
		{
			// The flag blocks navigation and popups until the winner menu takes over; the network
			// indicator stays up through the transition.
			_showingTournamentWinner = true;
			StartCoroutine(GoToTournamentWinner());
		}
		else
		{
			// no winnings just remove the network indicator
			NetworkIndicator.Instance.Hide();
			MenuButtonsSetActive(true);
		}
	}

	IEnumerator GoToTournamentWinner()
	{
		// A half-second pause before the usual exit and 0.75 second wait, then the switch to the
		// winner menu.
		yield return new WaitForSeconds(0.5f);
		BlockBack(true);
		Exit(null);
		yield return new WaitForSeconds(0.75f);

		SendMessageUpwards("SwitchMenu", "TournamentWinner");
	}
	#endregion

	/// <summary>
	/// On the first challenge play only the new flair shows; otherwise the sprite and label show
	/// only when the count is above zero.
	/// </summary>
	private void UpdateBadge()
	{
		_challengeNotificationLabel.text = _badgeCount.ToString();
		if (GameStatus.Instance.FirstChallengePlay)
		{
			Utils.SetActive(_challengeNotificationSprite.gameObject, false);
			Utils.SetActive(_challengeNotificationLabel.gameObject, false);
			Utils.SetActive(_newFlairSprite.gameObject, true);
		}
		else
		{
			Utils.SetActive(_challengeNotificationSprite.gameObject, _badgeCount > 0);
			Utils.SetActive(_challengeNotificationLabel.gameObject, _badgeCount > 0);
			Utils.SetActive(_newFlairSprite.gameObject, false);
		}
	}

	/// <summary>
	/// On resume, challenges are refetched only while the chain is idle and the menu is not
	/// leaving; when logged out the badge stays at zero.
	/// </summary>
	void OnApplicationPause(bool paused)
	{
		if (!paused && _checkResultsState == _ResultsState.Done && !_exiting)
		{
			// Check for new challenges
			_badgeCount = 0;
			UpdateBadge();
			if (NetworkAccount.Instance.IsLoggedIn.HasValue && NetworkAccount.Instance.IsLoggedIn.Value)
			{
				_checkResultsState = _ResultsState.FetchingChallenges;
				NetworkAccount.Instance.AmpSystem.GetMatches(_HandleFetchingChallenges);
			}
		}
	}
}
