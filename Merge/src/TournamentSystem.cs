using System;
using System.Collections.Generic;

using Merge.Blade.Network;

using NetMessages;

/// <summary>
/// Client-side tournament manager over Merge.Blade.Network.Tournament, created by NetworkAccount.
/// It keeps the available (running) and completed tournaments, the player's class in each
/// adventure, the results waiting to be confirmed, and the run in progress (TournamentSaveData).
///
/// Like AmpSystem, each request keeps one pending callback, which the matching reply or a network
/// error answers; a new request replaces a pending one. Until _OnLogin (a server login) there is no
/// connection, and every request answers its callback at once with NoConnectionStatus.
///
/// Schedule times are seconds since 1970-01-01 UTC. A schedule's rules are in its serialized field
/// (see TournamentDefinition), a record's player name and power-up in the record's serialized field
/// (see TournamentEntry.LeaderboardEntry). GetPrevious lists the completed tournaments the player
/// took part in, with the player's percentile (0 to 100, the share of that tournament's players
/// who scored lower) in each.
/// </summary>
public class TournamentSystem
{
	public delegate void TournamentCB(Status status);

	public static string ConfirmOkayString
	{
		get
		{
			return "Okay";
		}
	}

	public static string ConfirmRetryString
	{
		get
		{
			return "Retry";
		}
	}

	public static string ConfirmCancelString
	{
		get
		{
			return "Cancel";
		}
	}

	/// <summary>
	/// No schedule has id 0 (0 is the unset value of a message field).
	/// </summary>
	public static uint InvalidTournamentId
	{
		get
		{
			return 0;
		}
	}

	/// <summary>
	/// What a request answers when it cannot reach the server: no server login yet, or a network
	/// error on the way. NetMessages' Status has no general "no connection" value; this one names a failed
	/// login, and no caller treats it as a particular tournament error.
	/// </summary>
	private static readonly Status NoConnectionStatus = Status.FOREIGN_LOGIN_FAILURE;

	/// <summary>
	/// Rows fetched when RefreshActiveLeaderboard is not told how many.
	/// </summary>
	private const int _defaultLeaderboardCount = 10;

	/// <summary>
	/// A percentile in the previous tournament at or above this moves the player up a class; below
	/// _demotePercentile moves the player down one.
	/// </summary>
	private const float _promotePercentile = 75f;
	private const float _demotePercentile = 25f;

	/// <summary>
	/// The tournament being played or looked at; InvalidTournamentId for none.
	/// </summary>
	public uint ActiveTournamentId { get; set; }

	/// <summary>
	/// The player's class in each adventure's current tournaments, and in its previous (completed)
	/// ones. Empty until RefreshPlayerClasses succeeds, then one entry per adventure.
	/// </summary>
	public Dictionary<AdventureID, TournamentClass> PlayerClasses { get; private set; }
	public Dictionary<AdventureID, TournamentClass> PlayerClassesPrev { get; private set; }

	/// <summary>
	/// Results (a place won in a completed tournament) not yet confirmed, from GetTournamentResults.
	/// </summary>
	public List<TournamentResult> WinnerResults { get; private set; }

	public TournamentSaveData TournamentSaveData { get; private set; }

	private Tournament _tournament;
	private TournamentCB _pendingCB;

	private Dictionary<uint, TournamentEntry> _availableTournaments = new Dictionary<uint, TournamentEntry>();
	private Dictionary<uint, TournamentEntry> _completedTournaments = new Dictionary<uint, TournamentEntry>();

	/// <summary>
	/// The result id that a pending ConfirmResult waits for, and which list a pending schedule
	/// request fills.
	/// </summary>
	private string _pendingResultId;
	private TournamentStatus _pendingSchedulesStatus;

	public TournamentSystem()
	{
		ActiveTournamentId = InvalidTournamentId;
		PlayerClasses = new Dictionary<AdventureID, TournamentClass>();
		PlayerClassesPrev = new Dictionary<AdventureID, TournamentClass>();
		WinnerResults = new List<TournamentResult>();
		TournamentSaveData = new TournamentSaveData();
	}

	/// <summary>
	/// Called by NetworkAccount after each server login: connects the requests and loads the
	/// account's saved tournament run.
	/// </summary>
	public void _OnLogin()
	{
		Tournament.Callbacks callbacks = new Tournament.Callbacks(_OnSchedules, _OnEnterSuccess, _OnEnterFailure, _OnRecordSuccess, _OnRecordFailure,
			_OnMyRecordSuccess, _OnMyRecordFailure, _OnResults, _OnLeaderboardSuccess, _OnLeaderboardFailure, _OnWinners, _OnPrevious, _OnEmail,
			_OnConfirm, _OnNetworkFailure);
		_tournament = new Tournament(NetworkAccount.Instance.StringAccountId, callbacks, NetworkAccount.Instance.NetworkSystem);

		TournamentSaveData.Read();
	}

	//-------------------------------------------------------------
	// Lookups
	//-------------------------------------------------------------

	public TournamentEntry GetActiveTournament()
	{
		return GetAvailableTournament(ActiveTournamentId);
	}

	public TournamentEntry GetAvailableTournament(uint id)
	{
		TournamentEntry entry;
		return _availableTournaments.TryGetValue(id, out entry) ? entry : null;
	}

	public TournamentEntry GetCompletedTournament(uint id)
	{
		TournamentEntry entry;
		return _completedTournaments.TryGetValue(id, out entry) ? entry : null;
	}

	public int GetNumAvailableTournaments()
	{
		return _availableTournaments.Count;
	}

	/// <summary>
	/// The running tournament of adventureID for playerClass; InvalidTournamentId if there is none.
	/// </summary>
	public uint GetAvailableIdByAdventureAndClass(AdventureID adventureID, TournamentClass playerClass)
	{
		return _LatestIdByAdventureAndClass(_availableTournaments, adventureID, playerClass);
	}

	/// <summary>
	/// The most recently ended tournament of adventureID for playerClass; InvalidTournamentId if
	/// there is none.
	/// </summary>
	public uint GetCompletedIdByAdventureAndClass(AdventureID adventureID, TournamentClass playerClass)
	{
		return _LatestIdByAdventureAndClass(_completedTournaments, adventureID, playerClass);
	}

	/// <summary>
	/// True for a tournament that has ended, and for an id that is not a running tournament.
	/// </summary>
	public bool HasAvailableTournamentExpired(uint id)
	{
		TournamentEntry entry = GetAvailableTournament(id);
		return entry == null || entry.HasExpired();
	}

	public TimeSpan GetActiveTournamentTimeLeft()
	{
		return GetAvailableTournamentTimeLeft(ActiveTournamentId);
	}

	public TimeSpan GetAvailableTournamentTimeLeft(uint id)
	{
		TournamentEntry entry = GetAvailableTournament(id);
		return entry != null ? entry.GetTimeLeft() : TimeSpan.Zero;
	}

	public TimeSpan GetAvailableTournamentTotalTime(uint id)
	{
		TournamentEntry entry = GetAvailableTournament(id);
		return entry != null ? entry.GetTotalTime() : TimeSpan.Zero;
	}

	/// <summary>
	/// Whether the server has the player recorded in the active tournament, as of its last
	/// leaderboard refresh. It decides between the entry fee and the retry fee, and entering does
	/// not change it: it changes with the next refresh or a posted score.
	/// </summary>
	public bool HasPlayerEnteredActiveTournament()
	{
		TournamentEntry entry = GetActiveTournament();
		return entry != null && entry.TimesPlayed > 0;
	}

	//-------------------------------------------------------------
	// Requests
	//-------------------------------------------------------------

	/// <summary>
	/// Fetches the running tournaments. Entries already known keep their leaderboards.
	/// </summary>
	public void RefreshAvailableSchedules(TournamentCB callback)
	{
		if (_Begin(callback))
		{
			_pendingSchedulesStatus = TournamentStatus.ACTIVATED;
			_tournament.GetSchedulesByStatus((int)_pendingSchedulesStatus);
		}
	}

	/// <summary>
	/// Fetches the tournaments that have ended.
	/// </summary>
	public void RefreshCompletedSchedules(TournamentCB callback)
	{
		if (_Begin(callback))
		{
			_pendingSchedulesStatus = TournamentStatus.EXPIRED;
			_tournament.GetSchedulesByStatus((int)_pendingSchedulesStatus);
		}
	}

	/// <summary>
	/// Works out PlayerClasses and PlayerClassesPrev from the player's previous tournaments (also
	/// kept as completed tournaments).
	/// </summary>
	public void RefreshPlayerClasses(TournamentCB callback)
	{
		if (_Begin(callback))
		{
			_tournament.GetPrevious();
		}
	}

	/// <summary>
	/// Fetches the results waiting to be confirmed into WinnerResults.
	/// </summary>
	public void GetTournamentResults(TournamentCB callback)
	{
		if (_Begin(callback))
		{
			_tournament.GetResults();
		}
	}

	/// <summary>
	/// Confirms one result (the prize is then the caller's to pay).
	/// </summary>
	public void ConfirmResult(string resultId, TournamentCB callback)
	{
		if (_Begin(callback))
		{
			_pendingResultId = resultId;
			_tournament.ConfirmResults(new List<string> { resultId });
		}
	}

	/// <summary>
	/// Refreshes the active tournament's leaderboard (count rows) and the player's own record.
	/// </summary>
	public void RefreshActiveLeaderboard(TournamentCB callback, int count = _defaultLeaderboardCount)
	{
		_RefreshLeaderboard(callback, ActiveTournamentId, count);
	}

	public void RefreshAvailableLeaderboard(TournamentCB callback, uint tournamentId, int count)
	{
		_RefreshLeaderboard(callback, tournamentId, count);
	}

	public void RefreshCompletedLeaderboard(TournamentCB callback, uint tournamentId, int count)
	{
		_RefreshLeaderboard(callback, tournamentId, count);
	}

	/// <summary>
	/// Enters the active tournament. The server takes the fee from the coin account; the caller
	/// takes the same fee from the local balance once this succeeds.
	/// </summary>
	public void EnterTournament(TournamentCB callback)
	{
		if (_Begin(callback))
		{
			_tournament.Enter(ActiveTournamentId, null);
		}
	}

	/// <summary>
	/// Posts a score to the active tournament, with the player's name and the power-up used.
	/// </summary>
	public void PostTournamentScore(TournamentCB callback, uint score, PowerUpID? powerUp)
	{
		if (_Begin(callback))
		{
			_tournament.AddRecord(ActiveTournamentId, (float)score, TournamentEntry.LeaderboardEntry.ToRecordData(GameStatus.Instance.Player.Name, powerUp));
		}
	}

	//-------------------------------------------------------------
	// Replies
	//-------------------------------------------------------------

	private void _OnSchedules(List<TournamentSchedule> schedules)
	{
		Utils.Log("TournamentSystem._OnSchedules count = " + schedules.Count);

		bool completed = (_pendingSchedulesStatus == TournamentStatus.EXPIRED);
		Dictionary<uint, TournamentEntry> target = completed ? _completedTournaments : _availableTournaments;
		Dictionary<uint, TournamentEntry> refreshed = new Dictionary<uint, TournamentEntry>();
		foreach (TournamentSchedule schedule in schedules)
		{
			TournamentEntry entry;
			if (!target.TryGetValue(schedule.id, out entry))
			{
				entry = new TournamentEntry(schedule);
			}
			refreshed[schedule.id] = entry;
		}

		if (completed)
		{
			_completedTournaments = refreshed;
		}
		else
		{
			_availableTournaments = refreshed;
		}

		_Answer(Status.SUCCESS);
	}

	private void _OnPrevious(List<TournamentSchedule> schedules, List<float> percentiles)
	{
		Utils.Log("TournamentSystem._OnPrevious count = " + schedules.Count);

		// The latest previous tournament of each adventure, with the player's percentile in it.
		Dictionary<AdventureID, TournamentEntry> latest = new Dictionary<AdventureID, TournamentEntry>();
		Dictionary<AdventureID, float?> latestPercentile = new Dictionary<AdventureID, float?>();
		for (int i = 0; i < schedules.Count; ++i)
		{
			TournamentEntry entry;
			if (!_completedTournaments.TryGetValue(schedules[i].id, out entry))
			{
				entry = new TournamentEntry(schedules[i]);
				_completedTournaments[entry.Id] = entry;
			}

			AdventureID adventure = entry.TournamentDefinition.GetAdventure();
			TournamentEntry known;
			if (!latest.TryGetValue(adventure, out known) || entry.EndTime > known.EndTime)
			{
				latest[adventure] = entry;
				latestPercentile[adventure] = (i < percentiles.Count) ? (float?)percentiles[i] : null;
			}
		}

		PlayerClasses.Clear();
		PlayerClassesPrev.Clear();
		foreach (AdventureID adventure in Enum<AdventureID>.GetValues())
		{
			TournamentEntry previous;
			if (latest.TryGetValue(adventure, out previous))
			{
				TournamentClass previousClass = previous.TournamentDefinition.GetPlayerClass();
				PlayerClassesPrev[adventure] = previousClass;
				PlayerClasses[adventure] = _NextClass(previousClass, latestPercentile[adventure]);
			}
			else
			{
				// No previous tournament: everyone starts as a beginner.
				PlayerClassesPrev[adventure] = TournamentClass.Beginner;
				PlayerClasses[adventure] = TournamentClass.Beginner;
			}
		}

		_Answer(Status.SUCCESS);
	}

	private void _OnResults(List<TournamentResult> results)
	{
		Utils.Log("TournamentSystem._OnResults count = " + results.Count);

		WinnerResults = results;

		_Answer(Status.SUCCESS);
	}

	private void _OnConfirm(List<string> resultIds)
	{
		Utils.Log("TournamentSystem._OnConfirm count = " + resultIds.Count);

		// A confirm reply answers the pending ConfirmResult only if it lists the id waited for.
		if (_pendingResultId != null)
		{
			bool confirmed = resultIds.Contains(_pendingResultId);
			_pendingResultId = null;
			_Answer(confirmed ? Status.SUCCESS : NoConnectionStatus);
		}
	}

	/// <summary>
	/// The leaderboard reply; the player's own record, if any, is the last one (see
	/// Tournament._HandleLeaderboardSuccess). The player's record (times played, best score) is
	/// fetched next, and the callback answered after that.
	/// </summary>
	private void _OnLeaderboardSuccess(uint tournamentId, List<TournamentRecord> records, int playerRank)
	{
		Utils.Log("TournamentSystem._OnLeaderboardSuccess id = " + tournamentId + ", count = " + records.Count + ", rank = " + playerRank);

		TournamentEntry entry = _GetEntry(tournamentId);
		if (entry == null)
		{
			_Answer(Status.TOURNAMENT_SCHEDULE_ID_INVALID);
			return;
		}

		if (playerRank != TournamentEntry.InvalidLeaderboardRank && records.Count > 0)
		{
			TournamentRecord ownRecord = records[records.Count - 1];
			entry.SetLeaderboard(records.GetRange(0, records.Count - 1), ownRecord, playerRank);
		}
		else
		{
			entry.SetLeaderboard(records, null, TournamentEntry.InvalidLeaderboardRank);
		}

		_tournament.GetMyRecord(tournamentId);
	}

	private void _OnLeaderboardFailure(uint tournamentId, Status status)
	{
		Utils.Log("TournamentSystem._OnLeaderboardFailure id = " + tournamentId + ", status = " + status);

		_Answer(status);
	}

	private void _OnMyRecordSuccess(uint tournamentId, uint playTimes, TournamentRecord myRecord)
	{
		Utils.Log("TournamentSystem._OnMyRecordSuccess id = " + tournamentId + ", played = " + playTimes);

		TournamentEntry entry = _GetEntry(tournamentId);
		if (entry != null)
		{
			entry.TimesPlayed = (int)playTimes;
			entry.BestScore = (int)myRecord.quantitative;
		}

		_Answer(Status.SUCCESS);
	}

	/// <summary>
	/// The server has no record of the player in this tournament: never entered. The leaderboard
	/// itself was fetched, so the refresh still succeeds.
	/// </summary>
	private void _OnMyRecordFailure(uint tournamentId, Status status)
	{
		Utils.Log("TournamentSystem._OnMyRecordFailure id = " + tournamentId + ", status = " + status);

		TournamentEntry entry = _GetEntry(tournamentId);
		if (entry != null)
		{
			entry.TimesPlayed = 0;
			entry.BestScore = 0;
		}

		_Answer(Status.SUCCESS);
	}

	private void _OnEnterSuccess(uint tournamentId)
	{
		Utils.Log("TournamentSystem._OnEnterSuccess id = " + tournamentId);

		_Answer(Status.SUCCESS);
	}

	private void _OnEnterFailure(uint tournamentId, Status status)
	{
		Utils.Log("TournamentSystem._OnEnterFailure id = " + tournamentId + ", status = " + status);

		_Answer(status);
	}

	private void _OnRecordSuccess(uint tournamentId)
	{
		Utils.Log("TournamentSystem._OnRecordSuccess id = " + tournamentId);

		_Answer(Status.SUCCESS);
	}

	private void _OnRecordFailure(uint tournamentId, Status status)
	{
		Utils.Log("TournamentSystem._OnRecordFailure id = " + tournamentId + ", status = " + status);

		_Answer(status);
	}

	private void _OnWinners(List<TournamentRecord> records)
	{
		Utils.Log("TournamentSystem._OnWinners count = " + records.Count);
	}

	private void _OnEmail()
	{
	}

	/// <summary>
	/// Any network error answers the pending callback, whichever request it was waiting for.
	/// </summary>
	private void _OnNetworkFailure(StreamError error)
	{
		Utils.Log("TournamentSystem._OnNetworkFailure error = " + error);

		_pendingResultId = null;
		_Answer(NoConnectionStatus);
	}

	//-------------------------------------------------------------
	// Helpers
	//-------------------------------------------------------------

	/// <summary>
	/// Makes callback the pending one and returns true when a request can be sent; without a
	/// connection, answers it at once and returns false.
	/// </summary>
	private bool _Begin(TournamentCB callback)
	{
		if (_tournament != null)
		{
			_pendingCB = callback;
			return true;
		}

		if (callback != null)
		{
			callback(NoConnectionStatus);
		}
		return false;
	}

	/// <summary>
	/// Cleared before it is called, so a callback that starts a new request keeps its own.
	/// </summary>
	private void _Answer(Status status)
	{
		if (_pendingCB != null)
		{
			TournamentCB callback = _pendingCB;
			_pendingCB = null;
			callback(status);
		}
	}

	private void _RefreshLeaderboard(TournamentCB callback, uint tournamentId, int count)
	{
		if (_tournament != null && _GetEntry(tournamentId) == null)
		{
			// No such tournament (for instance none for the player's class): nothing to fetch.
			if (callback != null)
			{
				callback(Status.TOURNAMENT_SCHEDULE_ID_INVALID);
			}
			return;
		}

		if (_Begin(callback))
		{
			_tournament.GetLeaderboard(tournamentId, (uint)Math.Max(count, 0));
		}
	}

	/// <summary>
	/// Of the tournaments of adventureID for playerClass, the one that ends last; InvalidTournamentId
	/// if there is none.
	/// </summary>
	private static uint _LatestIdByAdventureAndClass(Dictionary<uint, TournamentEntry> tournaments, AdventureID adventureID, TournamentClass playerClass)
	{
		TournamentEntry found = null;
		foreach (TournamentEntry entry in tournaments.Values)
		{
			if (entry.TournamentDefinition.GetAdventure() == adventureID && entry.TournamentDefinition.GetPlayerClass() == playerClass)
			{
				if (found == null || entry.EndTime > found.EndTime)
				{
					found = entry;
				}
			}
		}
		return found != null ? found.Id : InvalidTournamentId;
	}

	private TournamentEntry _GetEntry(uint tournamentId)
	{
		TournamentEntry entry = GetAvailableTournament(tournamentId);
		return entry ?? GetCompletedTournament(tournamentId);
	}

	/// <summary>
	/// The class after a tournament played in previousClass: up one for a high percentile, down one
	/// for a low one, the same otherwise (or when the percentile is not known).
	/// </summary>
	private static TournamentClass _NextClass(TournamentClass previousClass, float? percentile)
	{
		if (percentile.HasValue)
		{
			if (percentile.Value >= _promotePercentile && previousClass < TournamentClass.Elite)
			{
				return previousClass + 1;
			}
			if (percentile.Value < _demotePercentile && previousClass > TournamentClass.Beginner)
			{
				return previousClass - 1;
			}
		}
		return previousClass;
	}
}
