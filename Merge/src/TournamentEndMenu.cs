/*
 * Shows the player's rank and best score after a tournament run and offers replay, leaderboard,
 * tournament-menu and main-menu exits. On entry it hides its boxes and buttons, blocks input and
 * refreshes the active leaderboard. The result callback either fills the labels and slides
 * everything in, or offers a retry or the main menu. Replay re-enters the tournament through the
 * server and, on success, withdraws the retry fee, sets the selected adventure and trek, and loads
 * the trek. On the first tournament play it also spawns a tutorial box and an input blocker, which
 * UpdateImpl removes once the box is done.
 */
using NetMessages;
using System.Collections;
using UnityEngine;

public class TournamentEndMenu : Menu
{
	/// <summary>
	/// Fetched in EnterImpl. The leaderboard callback reads it for the rank, retry fee and best
	/// score, and _HandleEnterTournament reads it for the fee.
	/// </summary>
	private TournamentEntry _activeTournament;
	
	[SerializeField]
	private UILabel _rankLabel;
	[SerializeField]
	private UILabel _retryLabel;
	[SerializeField]
	private UILabel _scoreLabel;
	[SerializeField]
	private GameObject _buttons;
	[SerializeField]
	private GameObject _rankBox;
	[SerializeField]
	private GameObject _scoreBox;
	/// <summary>
	/// Both are set only on a first tournament play and destroyed together in UpdateImpl.
	/// </summary>
	private TutorialTextboxScreen _tutorialTextboxScreen;
	private GameObject _inputBlocker;
	
	protected override void EnterImpl()
	{
		base.EnterImpl();
		
		Utils.SetActive(_buttons, false);
		Utils.SetActive(_rankBox, false);
		Utils.SetActive(_scoreBox, false);
		// Input stays blocked until _HandleRefreshLeaderboard succeeds.
		_BlockInput(true);
		
		// Pull down the active tournament.
		_activeTournament = NetworkAccount.Instance.TournamentSystem.GetActiveTournament();
		NetworkIndicator.Instance.Show(string.Empty, string.Empty);
		NetworkAccount.Instance.TournamentSystem.RefreshActiveLeaderboard(_HandleRefreshLeaderboard, 100);
		LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Tournament_Ranking);
	}
	
	protected override void UpdateImpl()
	{
		// Destroyed Unity objects compare equal to null, so this block runs once per tutorial even
		// though the fields are not cleared.
		if (_tutorialTextboxScreen != null && _tutorialTextboxScreen.IsDone()) {
			GameStatus.Instance.FirstTournamentPlay = false;
			GameStatus.Instance.SaveFirstTournamentPlay();
			DestroyImmediate(_tutorialTextboxScreen.gameObject);
			DestroyImmediate(_inputBlocker);
			GameStatus.Instance.FacebookSystem.ShowPostDialogForEvent(FacebookPostInfo.EventType.FirstTournament, null, null);
		}
	}
	
	protected override void ExitImpl()
	{
		base.ExitImpl();
	}
	
	/// <summary>
	/// Each of the four button handlers blocks input, slides the menu out, waits 0.75 s for the
	/// slide, resets and deactivates the pressed button, then acts.
	/// </summary>
	private IEnumerator ReplayPressed(Button sender)
	{
		_BlockInput(true);
    
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
		yield return new WaitForSeconds(0.75f);
		sender.ResetPressed();
		BroadcastMessage("Deactivate", sender);
		NetworkIndicator.Instance.Show(string.Empty, string.Empty);
		// The result arrives in _HandleEnterTournament, and the network indicator stays up until
		// then.
		NetworkAccount.Instance.TournamentSystem.EnterTournament(_HandleEnterTournament);
	}
	
	private IEnumerator LeaderboardsPressed(Button sender)
	{
		_BlockInput(true);
    
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
		yield return new WaitForSeconds(0.75f);
		sender.ResetPressed();
		BroadcastMessage("Deactivate", sender);
		SendMessageUpwards("SwitchMenu", "TournamentLeaderboards");
	}
	
	private IEnumerator TournamentMenuPressed(Button sender)
	{
		_BlockInput(true);
    
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
		yield return new WaitForSeconds(0.75f);
		sender.ResetPressed();
		BroadcastMessage("Deactivate", sender);
		SendMessageUpwards("SwitchMenu", "Tournament");
	}
	
	private IEnumerator MainMenuPressed(Button sender)
	{
		_BlockInput(true);
    
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
		yield return new WaitForSeconds(0.75f);
		sender.ResetPressed();
		BroadcastMessage("Deactivate", sender);
		SendMessageUpwards("SwitchMenu", "MainMenu");
	}
	
    private void _HandleEnterTournament(Status status)
    {
        Debug.Log("_HandleEnterTournament status = " + status);
        NetworkIndicator.Instance.Hide();
        if (status == Status.SUCCESS) {
            TournamentSystem tournamentSystem = NetworkAccount.Instance.TournamentSystem;
            TournamentEntry tournament = tournamentSystem.GetActiveTournament();
            // The fee comes from the tournament fetched on entry, while the adventure and trek
            // come from the one fetched here.
            NetworkAccount.Instance.CoinSystem.Withdraw((uint)_activeTournament.TournamentDefinition.GetRetryFee(), false);

            GameStatus.Instance._selectedAdventure = tournament.TournamentDefinition.GetAdventure();
            GameStatus.Instance._selectedTrek = tournament.TournamentDefinition.GetTrek();
            GameStatus.Instance._selectedStand = null;

            LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_TournamentBegan);
            // This tag reads _selectedAdventure, so it must stay after the assignment above.
            LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_TournamentPlayed, LocalyticsAttributes.LocalyticAttribute_Adventure, GameStatus.Instance._selectedAdventure.ToString());
            LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_TournamentRetriedTournament);

            // The save-data reset and ResetStand are both done before LoadSelectedTrek, which is
            // the last step.
            tournamentSystem.TournamentSaveData.ResetAdventure(tournament.Id, tournament.TournamentDefinition.GetAdventure());

            GameStatus.Instance.ResetStand = true;
            GameStatus.Instance.LoadSelectedTrek();
        }
        else
        {
            ConfirmationPopup panel = null;
            switch (status)
            {
                case Status.COIN_BALANCE_IS_INSUFFICIENT:
                    // The two-button popup that offers coins appears only where store purchasing
                    // is supported; otherwise a one-button notice sends the player to the main
                    // menu.
                    if (GameStatus.Instance.StoreSystem.IsPurchasingSupported())
                    {
                        panel = (UnityEngine.Object.Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup);
                        panel.SetupPopup("Not Enough Coins to Enter.  Buy Coins?", "Buy Coins", _ConfirmationBuyCoinsCallback, TournamentSystem.ConfirmCancelString, _ConfirmationExitToMainMenuCallback);
                    }
                    else
                    {
                        panel = (UnityEngine.Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup);
                        panel.SetupPopup("You do not have enough coins to enter the tournament.  Get more coins and come back!", TournamentSystem.ConfirmOkayString, _ConfirmationExitToMainMenuCallback);
                    }
                    break;
                // Both schedule errors return to the Tournament menu rather than the main menu.
                case Status.TOURNAMENT_SCHEDULE_ID_INVALID:
                    panel = (UnityEngine.Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup);
                    panel.SetupPopup("We're sorry.  We can't find the selected schedule. We'll refresh the active tournaments so you can try again.", TournamentSystem.ConfirmOkayString, _ConfirmationExitToTournamentCallback);
                    break;
                case Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
                    panel = (UnityEngine.Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup);
                    panel.SetupPopup("We're sorry.  This tournament has already finished.  We'll refresh the active tournaments so you can try again.", TournamentSystem.ConfirmOkayString, _ConfirmationExitToTournamentCallback);
                    break;
                // Any other failure offers a retry, which sends ReloadCurrentMenu rather than
                // repeating the entry request.
                default:
                    panel = (UnityEngine.Object.Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup);
                    panel.SetupPopup("We're sorry.  There was a problem entering the selected tournament.  Would you like to retry?", TournamentSystem.ConfirmRetryString, _ConfirmationRetryCallback, TournamentSystem.ConfirmCancelString, _ConfirmationExitToMainMenuCallback);
                    break;
            }
        }
    }
	
	private void _HandleRefreshLeaderboard(Status status)
	{
		Debug.Log("_HandleRefreshLeaderboard status = " + status);
		NetworkIndicator.Instance.Hide();
		if (status == Status.SUCCESS) {
			// The flag is cleared and saved as soon as the tutorial is spawned, and again in
			// UpdateImpl when it finishes.
			if (GameStatus.Instance.FirstTournamentPlay) {
				GameStatus.Instance.FirstTournamentPlay = false;
				GameStatus.Instance.SaveFirstTournamentPlay();
				_tutorialTextboxScreen = UnityEngine.Object.Instantiate(Resources.Load("TutorialTextboxScreen", typeof(TutorialTextboxScreen))) as TutorialTextboxScreen;
				_tutorialTextboxScreen.SetTutorialText(TutorialTextID.Tournament_EndOfTutorial);
				_tutorialTextboxScreen.SetPlayAudio(TutorialTextboxScreen.TutorialVOID.Yeah);	
				_inputBlocker = UnityEngine.Object.Instantiate(Resources.Load("InputBlocker", typeof(GameObject))) as GameObject;
			}
			_BlockInput(false);
			_rankLabel.text = _activeTournament.LocalLeaderboardEntry.Rank.ToString();
			// Example: a retry fee of 50 shows "Retry: 50 Coins".
			_retryLabel.text = "Retry: " + _activeTournament.TournamentDefinition.GetRetryFee() + " Coins";
			_scoreLabel.text = _activeTournament.BestScore.ToString();
			StartCoroutine(_SlideIn());
		}
		else {
			ConfirmationPopup panel = (UnityEngine.Object.Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup);
			// Retry sends ReloadCurrentMenu upward; cancel goes to the main menu.
			panel.SetupPopup("We're sorry.  There was a problem retrieving the tournament results.", TournamentSystem.ConfirmRetryString, _ConfirmationRetryCallback, TournamentSystem.ConfirmCancelString, _ConfirmationExitToMainMenuCallback);
		}
	}
	
	private void _ConfirmationRetryCallback()
	{
		SendMessageUpwards("ReloadCurrentMenu");
	}
	
	private void _ConfirmationExitToTournamentCallback()
	{
		SendMessageUpwards("SwitchMenu", "Tournament");
	}
	
	private void _ConfirmationExitToMainMenuCallback()
	{
		// This out-of-coins cancel tag is sent whenever the callback runs, including from the
		// retry popups that share it.
		LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_CancelClicked, "Tournament");
		SendMessageUpwards("SwitchToMainMenu");
	}
	
	private void _ConfirmationBuyCoinsCallback()
	{
		LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_BuyClicked, "Tournament");
		SendMessageUpwards("SwitchToCoinsMenu");
	}
	
	private IEnumerator _SlideIn()
	{
		// The hidden boxes and buttons are activated before SlideIn is broadcast, so their
		// receivers are active when the message goes out.
		Utils.SetActive(_buttons, true);
		Utils.SetActive(_rankBox, true);
		Utils.SetActive(_scoreBox, true);
		
		BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
		yield return new WaitForSeconds(0.75f);
	}
	
	private void _BlockInput(bool shouldBlock)
	{
		// Enable or disable all buttons.
		Button[] buttons = GetComponentsInChildren<Button>();
		for (int i = 0; i < buttons.Length; ++i)
		{
			buttons[i]._interactionEnabled = !shouldBlock;
		}
	}
}
