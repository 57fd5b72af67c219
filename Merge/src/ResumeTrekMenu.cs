/*
 * Shows the resume-or-restart choice for a saved trek, in both single-player and tournament mode.
 * Entering and leaving the menu broadcast slide messages to child objects. ResumeTrek is a
 * coroutine that picks the mode, reloads the player, slides the menu out and restores power-ups.
 * It then loads the summary scene, the bonus game or the selected trek. NewTrek either switches
 * menus after the same slide delay or, in a tournament, resets the saved adventure and asks the
 * server to enter. _HandleEnterTournament then charges coins and starts the trek, or shows a popup
 * that returns to the previous menu.
 */
using UnityEngine;
using NetMessages;
using System.Collections;

public class ResumeTrekMenu : Menu
{
	protected override void EnterImpl()
	{
		// DontRequireReceiver keeps BroadcastMessage from logging an error when no child handles
		// SlideIn.
		BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
		if (GameStatus.Instance.CurrentGameMode != GameMode.Tournament)
		{
			LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_SinglePlayer_Resume);
		}
		else
		{
			LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Tournament_Resume);
		}
	}

	protected override void ExitImpl()
	{
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
	}

	public void NewTrek(Button sender)
	{
		// The saved single trek flag is cleared and saved for both modes before the tournament
		// branch.
		GameStatus.Instance.Player.HasPreviousSingleTrek = false;
		GameStatus.Instance.Player.SaveAdventure();
		if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
		{
			TournamentEntry activeTournament = NetworkAccount.Instance.TournamentSystem.GetActiveTournament();
			// The tournament's saved adventure is reset to the definition's adventure before
			// entering, so the new attempt does not continue old progress.
			NetworkAccount.Instance.TournamentSystem.TournamentSaveData.ResetAdventure(activeTournament.Id, activeTournament.TournamentDefinition.GetAdventure());
			// The indicator stays up until _HandleEnterTournament hides it, whatever status comes
			// back.
			NetworkIndicator.Instance.Show(string.Empty, string.Empty);
			NetworkAccount.Instance.TournamentSystem.EnterTournament(_HandleEnterTournament);
		}
		else
		{
			StartCoroutine(GoToMenu(sender));
		}
	}

	/// <summary>
	/// As an iterator, this method runs only when started as a coroutine; calling it directly does
	/// nothing.
	/// </summary>
	public IEnumerator ResumeTrek(Button sender)
	{
		// In tournament mode the current mode is kept, so the tournament save data is used below.
		if (GameStatus.Instance.CurrentGameMode != GameMode.Tournament)
		{
			GameStatus.Instance.SelectGameMode(GameMode.SingleTrek);
		}
		GameStatus.Instance.Player.Load();
		BlockBack(true);
		Exit(sender);
		// Waits for the exit slide to finish before loading anything.
		yield return new WaitForSeconds(0.75f);
		// Power-ups are restored before any scene is chosen, so they are set whichever of the
		// three scenes loads.
		ResumePowerUps();
		if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
		{
			AdventureStatus advStatus = NetworkAccount.Instance.TournamentSystem.TournamentSaveData.GetAdventureStatus(GameStatus.Instance._selectedAdventure.Value);
			StandID[] values = System.Linq.Enumerable.ToArray(Enum<StandID>.GetValues());
			// Stands left in progress in a tournament count as finished when resuming.
			foreach (StandID standID in values)
			{
				// Only the first trek status is checked.
				if (advStatus._trekStatus[0].GetStandStatus(standID) == PlayStatus.InProgress)
				{
					advStatus._trekStatus[0].SetStandStatus(standID, PlayStatus.Finished);
				}
			}
		}
		// This check runs after in-progress tournament stands were marked finished. If every stand
		// was in progress, a resume goes straight to SummaryReport.
		if (GameStatus.Instance.Player.GetSelectedAdventureStatus().IsFinished())
		{
			Application.LoadLevel("SummaryReport");
			yield break;
		}
		if (GameStatus.Instance.Player.GetSelectedAdventureStatus().IsBonusTime(GameStatus.Instance._selectedTrek.Value))
		{
			// Tournament runs always get the bonus game, even when it is locked.
			if (GameStatus.Instance.BonusGameManager.IsBonusGameUnlocked((BonusID)GameStatus.Instance._selectedTrek.Value) || GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
			{
				GameStatus.Instance.LoadBonusGame();
			}
			else
			{
				GameStatus.Instance.ShowNeedBadgeUnlockBonus = true;
				Application.LoadLevel("SummaryReport");
			}
		}
		else
		{
			if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
			{
				// This must run before LoadSelectedTrek, because it sets the trek and stand that
				// the load reads.
				_ResumeTournamentSite();
			}
			GameStatus.Instance.LoadSelectedTrek();
		}
	}

	private void ResumePowerUps()
	{
		if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
		{
			// Only the first slot is filled. The array length must be at least 1.
			PowerUpID?[] array = new PowerUpID?[GameStatus.Instance.Player.NumberPowerUpsAllowed()];
			// The stored power-up for the selected adventure may be null, and a null slot is
			// passed on unchanged.
			array[0] = NetworkAccount.Instance.TournamentSystem.TournamentSaveData.GetPowerupId(GameStatus.Instance._selectedAdventure.Value);
			GameStatus.Instance.Player.SetActivePowerUps(array);
		}
		else if (GameStatus.Instance.TrekSummaryTracker.UsedPowerUpID.HasValue)
		{
			PowerUpID?[] array = new PowerUpID?[GameStatus.Instance.Player.NumberPowerUpsAllowed()];
			// Outside a tournament, only the power-up recorded by the trek summary tracker carries
			// over; with none recorded, every slot is reset.
			array[0] = GameStatus.Instance.TrekSummaryTracker.UsedPowerUpID;
			GameStatus.Instance.Player.SetActivePowerUps(array);
		}
		else
		{
			GameStatus.Instance.Player.ResetPowerUps();
		}
	}

	public IEnumerator GoToMenu(Button sender)
	{
		BlockBack(true);
		Exit(sender);
		yield return new WaitForSeconds(0.75f);
		// sender._messageData names the target menu, and SwitchMenu is handled by a parent object.
		SendMessageUpwards("SwitchMenu", sender._messageData);
	}

	private void _ResumeTournamentSite()
	{
		TournamentSystem tournamentSystem = NetworkAccount.Instance.TournamentSystem;
		TournamentEntry activeTournament = tournamentSystem.GetActiveTournament();
		AdventureStatus adventureStatus = tournamentSystem.TournamentSaveData.GetAdventureStatus(GameStatus.Instance._selectedAdventure.Value);
		GameStatus.Instance._selectedTrek = activeTournament.TournamentDefinition.GetTrek();
		// Example: 3 finished stands selects (StandID)2, and 0 finished selects no stand.
		int numStandsWithStatus = adventureStatus.GetNumStandsWithStatus(PlayStatus.Finished);
		if (numStandsWithStatus < 5)
		{
			// Selects the stand just before the count of finished stands, or none when no stand is
			// finished. With 5 or more finished stands, the previous selection is left as it is.
			GameStatus.Instance._selectedStand = ((numStandsWithStatus - 1 < 0) ? ((StandID?)null) : ((StandID?)(StandID)(numStandsWithStatus - 1)));
		}
		// Resuming keeps stand progress, unlike a fresh entry, which sets ResetStand to true.
		GameStatus.Instance.ResetStand = false;
	}

	/// <summary>
	/// EnterTournament calls this with the server's result, after NewTrek has already cleared and
	/// saved the single-trek flag.
	/// </summary>
	private void _HandleEnterTournament(Status status)
	{
		Debug.Log(status);
		NetworkIndicator.Instance.Hide();
		if (status == Status.SUCCESS)
		{
			TournamentSystem tournamentSystem = NetworkAccount.Instance.TournamentSystem;
			TournamentEntry activeTournament = tournamentSystem.GetActiveTournament();
			// The first entry pays the entry fee and later entries pay the retry fee. The coins
			// are only withdrawn after the server returns OK.
			uint amount = (uint)((!tournamentSystem.HasPlayerEnteredActiveTournament()) ? activeTournament.TournamentDefinition.GetEntryFee() : activeTournament.TournamentDefinition.GetRetryFee());
			NetworkAccount.Instance.CoinSystem.Withdraw(amount, false);
			// A fresh entry starts at the tournament's trek with no stand selected and ResetStand
			// set.
			GameStatus.Instance._selectedTrek = activeTournament.TournamentDefinition.GetTrek();
			GameStatus.Instance._selectedStand = null;
			GameStatus.Instance.ResetStand = true;
			GameStatus.Instance.LoadSelectedTrek();
			return;
		}
		switch (status)
		{
		case Status.COIN_BALANCE_IS_INSUFFICIENT:
		{
			// The popup prefab is loaded from Resources, and its okay button calls
			// _ConfirmationCallback.
			ConfirmationPopup confirmationPopup = Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmationPopup.SetupPopup("You do not have enough coins to enter the tournament.  Get more coins and come back!", TournamentSystem.ConfirmOkayString, _ConfirmationCallback);
			break;
		}
		case Status.TOURNAMENT_SCHEDULE_ID_INVALID:
		{
			ConfirmationPopup confirmationPopup = Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmationPopup.SetupPopup("We're sorry.  We can't find the selected schedule. We'll refresh the active tournaments so you can try again.", TournamentSystem.ConfirmOkayString, _ConfirmationCallback);
			break;
		}
		case Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
		{
			ConfirmationPopup confirmationPopup = Object.Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmationPopup.SetupPopup("We're sorry.  This tournament has already finished.  We'll refresh the active tournaments so you can try again.", TournamentSystem.ConfirmOkayString, _ConfirmationCallback);
			break;
		}
		default:
		{
			// The default case uses the two-button prefab but passes only the okay string, with
			// the same callback.
			ConfirmationPopup confirmationPopup = Object.Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			confirmationPopup.SetupPopup("We're sorry.  There was a problem entering the selected tournament.", TournamentSystem.ConfirmOkayString, _ConfirmationCallback);
			break;
		}
		}
	}

	private void _ConfirmationCallback()
	{
		// Every failure popup ends here and goes back to the previous menu through a parent's
		// SwitchToPreviousMenu.
		SendMessageUpwards("SwitchToPreviousMenu");
	}
}
