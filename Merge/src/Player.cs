/*
 * Holds one player's progress and settings: stats and per-stand status for the one-trek and
 * three-trek adventures, stats for async and debug single stands, power-up slots and the account
 * name. Methods that record or read results pick their container from GameStatus's current game
 * mode, while tournament results are read from and written back to NetworkAccount's tournament
 * save data. Persistence goes through SaveRepository under a key built from the account ID, and
 * only player 0 outside pass-to-play loads or saves. Constructing player 0 runs LoadOrCreateData,
 * which loads when a save marker exists and then saves, so the marker is present afterwards.
 */
using System;
using UnityEngine;

public class Player
{
    //
    // Inner Types
    //
    const int _maxPowerUps = 3;

    private const string m_saveKey = "Player";
    /// <summary>
    /// This key marks that the account has been saved at least once; LoadOrCreateData checks for it
    /// and Save always writes it.
    /// </summary>
    private const string m_saveCheck = "Saved";

    //
    // Member Fields
    //

    //Stat Trackers
    private AdventureStats 			_oneTrekStats;
	private AdventureStatus 		_oneTrekStatus;
    private AdventureStats 			_threeTrekStats;
    private AdventureStatus			_threeTrekStatus;
    private DebugAdventureSingleStandStats _debugAdventureStats;

    //Active Power Ups
    private PowerUpID?[] _powerUps;

    //Save status
    private bool _hasPreviousThreeTrek;
    private bool _hasPreviousSingleTrek;

    /// <summary>
    /// Set by SaveLatestStandStats and cleared by SaveAdventure. When it is true at load,
    /// LoadOneOrThreeTrek records a fresh finished stand for the selected trek and stand.
    /// </summary>
    private bool _useCurrentStandStats;

    //Player Number
    private int _playerNumber;
    /// <summary>
    /// Only this many of the three power-up slots are ever read or filled, counted from the start;
    /// with 1, only slot 0 counts.
    /// </summary>
    private int _currentNumPowerUps = 1;

    //Account name
    private string _name = "DEFAULT NAME CHANGE ME";

    //
    // Properties
    //

    //Save status
    public bool HasPreviousThreeTrek
    {
        get { return _hasPreviousThreeTrek; }
        // Writes through to the save right away rather than waiting for Save;
        // HasPreviousSingleTrek does the same.
        set 
        {
            _hasPreviousThreeTrek = value;
            using (SaveRepository.SaveContext context = new SaveRepository.SaveContext(_GetSaveKey()))
            {
                context.Write("hasPreviousActiveThreeTrek", value);
            }
        }
    }
    public bool HasPreviousSingleTrek
    {
        get { return _hasPreviousSingleTrek; }
        set 
        {
            _hasPreviousSingleTrek = value;
            using (SaveRepository.SaveContext context = new SaveRepository.SaveContext(_GetSaveKey()))
            {
                context.Write("hasPreviousActiveSingleTrek", value);
            }
        }
    }
    public string Name
    {
        get { return _name; }
        // Only player 0 keeps and persists the given value. Any other player ignores it and gets a
        // numbered name, so player number 1 becomes "Player 2".
        set 
        {
            // Only save the account name on the first player, not player 2.
            if (_playerNumber == 0)
            {
                _name = value;
                using (SaveRepository.SaveContext context = new SaveRepository.SaveContext(_GetSaveKey()))
                {
                    context.Write("playerName", value);
                }
            }
            else
            {
                _name = "Player " + (_playerNumber + 1);
            }
        }
    }
    public bool IsUsingPowerUps
    {
        // True when any allowed slot holds a power-up. It is false while the slots array has not
        // yet been created by ResetPowerUps or SetActivePowerUps.
        get 
        {
            if(_powerUps != null)
            {
                for (int i = 0; i < _currentNumPowerUps; ++i)
                {
                    if(_powerUps[i] != null)
                        return true;
                }
            }
            return false;
        }
    }


    //
    // Constructor(s)
    //
    public Player(int playerNumber)
    {
        _playerNumber = playerNumber;
        _debugAdventureStats = new DebugAdventureSingleStandStats();

        // If this is Player2, then simply set the name to "Player"
        if (_playerNumber != 0)
        {
            // Goes through the Name setter, which ignores the argument for non-zero players and
            // builds the same numbered name itself.
            Name = "Player "+(_playerNumber + 1);
        }
        // Otherwise, (and here's the meat of this function), load or create the data.
        else
        {
            LoadOrCreateData();
        }
    }

    //
    // Public Methods
    //

    // Check to see if we have already saved the data. If so, load that data
    // into the correct containers. If not, we will upload some defaults and
    // start extra fresh!
    public void LoadOrCreateData()
    {
        // Reset everything to it's first state.
        _hasPreviousSingleTrek = false;

        // Test to see if the data needs creating.
        if(SaveRepository.Instance.HasKey(_GetSaveKey(), m_saveCheck))
        {
            // Load itself returns early for non-zero players and in pass-to-play, so only player 0
            // in other modes loads here.
            Load();
        }

        // Finally, save everything to make sure there is a player account.
        Save();
    }
    
    /// <summary>
    /// Records a finished stand in the container for the current mode. The one-trek and three-trek
    /// stats must already exist, from CreateOneTrek, CreateThreeTrek or a load. Scores are reported
    /// after the switch for every mode, including modes with no case.
    /// </summary>
    public void AddStand(StandStats standStats, TrekID trekID, StandID standID, bool shotADoe)
    {
		switch(GameStatus.Instance.CurrentGameMode)
		{
			// Only single-trek reports stars; pass-to-play shares the one-trek stats without that
			// report.
			case GameMode.SingleTrek:
				_oneTrekStats.AddStand(standStats, trekID, standID, shotADoe);
                GameStatus.Instance.StarTracker.ReportStars();
				break;
			case GameMode.PassToPlay:
				_oneTrekStats.AddStand(standStats, trekID, standID, shotADoe);
				break;
			case GameMode.ThreeTrek:
				_threeTrekStats.AddStand(standStats, trekID, standID, shotADoe);
                
				break;
			case GameMode.AsyncChallenge:
			case GameMode.AsyncReplay:
			case GameMode.DebugSingleStand:
                _debugAdventureStats.AddStand(standStats);
                // never add to regular stats for a single stand
				break;
            case GameMode.Tournament:
                {
                    // Tournament stats are read, changed and written back under the active
                    // tournament's ID, so a selected adventure must be set.
                    AdventureStats showdownStats = NetworkAccount.Instance.TournamentSystem.TournamentSaveData.GetAdventureStats(GameStatus.Instance._selectedAdventure.Value);
                    showdownStats.AddStand(standStats, trekID, standID, shotADoe);
                    NetworkAccount.Instance.TournamentSystem.TournamentSaveData.SetAdventureStats(NetworkAccount.Instance.TournamentSystem.GetActiveTournament().Id, GameStatus.Instance._selectedAdventure.Value, showdownStats);
                }
                break;
		}

        GameStatus.Instance.ScoreTracker.ReportStandScores();
    }

    /// <summary>
    /// Async and debug modes have no case here, so their stand status is left untouched.
    /// </summary>
    public void UpdateStandStatus(TrekID trekID, StandID standID, PlayStatus standStatus)
    {
		switch(GameStatus.Instance.CurrentGameMode)
		{
			case GameMode.SingleTrek:
                case GameMode.PassToPlay:
				_oneTrekStatus.UpdateStandStatus(trekID, standID, standStatus);
                break;
			case GameMode.ThreeTrek:
				_threeTrekStatus.UpdateStandStatus(trekID, standID, standStatus);
				break;
            case GameMode.Tournament:
                {
                    AdventureStatus showdownStatus = NetworkAccount.Instance.TournamentSystem.TournamentSaveData.GetAdventureStatus(GameStatus.Instance._selectedAdventure.Value);
                    showdownStatus.UpdateStandStatus(trekID, standID, standStatus);
                    NetworkAccount.Instance.TournamentSystem.TournamentSaveData.SetAdventureStatus(NetworkAccount.Instance.TournamentSystem.GetActiveTournament().Id, GameStatus.Instance._selectedAdventure.Value, showdownStatus);
                }
                break;
            // Note: async games don't use new stand stats
		}
    }
    
    /// <summary>
    /// Returns null when the mode has no case or no mode is set.
    /// </summary>
    public StandStats GetLastStandStats()
    {
        switch(GameStatus.Instance.CurrentGameMode)
        {
			case GameMode.SingleTrek:
			case GameMode.PassToPlay:
				return _oneTrekStats.GetLastStandStats();
			case GameMode.ThreeTrek:
				return _threeTrekStats.GetLastStandStats();
			case GameMode.AsyncChallenge:
			case GameMode.AsyncReplay:
			case GameMode.DebugSingleStand:
                return _debugAdventureStats.GetLastStandStats();
            case GameMode.Tournament:
                {
                    AdventureStats showdownStats = NetworkAccount.Instance.TournamentSystem.TournamentSaveData.GetAdventureStats(GameStatus.Instance._selectedAdventure.Value);
                    return showdownStats.GetLastStandStats();
                }
        }
		return null;
    }

    /// <summary>
    /// Async and debug modes fall through to null here, unlike GetLastStandStats, which serves them
    /// from the debug stats.
    /// </summary>
    public AdventureStats GetSelectedAdventureStats()
    {
		switch(GameStatus.Instance.CurrentGameMode)
		{
			case GameMode.SingleTrek:
			case GameMode.PassToPlay:
				return _oneTrekStats;
            case GameMode.ThreeTrek:
				return _threeTrekStats;
            case GameMode.Tournament:
                {
                    return NetworkAccount.Instance.TournamentSystem.TournamentSaveData.GetAdventureStats(GameStatus.Instance._selectedAdventure.Value);
                }
		}
		return null;
    }

    public AdventureStatus GetSelectedAdventureStatus()
    {
		switch(GameStatus.Instance.CurrentGameMode)
		{
			case GameMode.SingleTrek:
			case GameMode.PassToPlay:
				return _oneTrekStatus;
            case GameMode.ThreeTrek:
				return _threeTrekStatus;
            case GameMode.Tournament:
                {
                    return NetworkAccount.Instance.TournamentSystem.TournamentSaveData.GetAdventureStatus(GameStatus.Instance._selectedAdventure.Value);
                }
        }
		return null;
    }

    /// <summary>
    /// Replaces any existing one-trek progress with empty containers sized for one trek;
    /// CreateThreeTrek does the same for three.
    /// </summary>
    public void CreateOneTrek()
    {        
		_oneTrekStats = new AdventureStats(1);
		_oneTrekStatus = new AdventureStatus(1);
	}

	public void CreateThreeTrek()
	{
		_threeTrekStats = new AdventureStats(3);
		_threeTrekStatus = new AdventureStatus(3);
    }

    public void Load()
    {
        // Only the first player has saved data, and pass to play games are never loaded
        if (_playerNumber != 0 || GameStatus.Instance.CurrentGameMode == GameMode.PassToPlay)
            return;

        // Make sure we're loading the correct save data for either one or three trek
        LoadOneOrThreeTrek();

        // now load the rest of the better saves
        using (SaveRepository.SaveContext context = new SaveRepository.SaveContext(_GetSaveKey()))
        {
            _hasPreviousThreeTrek = context.Read<bool>("hasPreviousActiveThreeTrek");
            _hasPreviousSingleTrek = context.Read<bool>("hasPreviousActiveSingleTrek");
            // The name is read here but written only by the Name setter, never by Save.
            _name = context.Read<string>("playerName");
        }
    }

    /// <summary>
    /// Restores the containers and the selected adventure, trek, stand and version for the current
    /// mode. It reads the mode-prefixed keys that SaveOneOrThreeTrek writes.
    /// </summary>
    public void LoadOneOrThreeTrek()
    {
        using (SaveRepository.SaveContext context = new SaveRepository.SaveContext(_GetSaveKey()))
        {
            string prefix = string.Empty;
            // With no mode set, only a first-time play goes on, to the branch that restores the
            // selection from single-trek keys.
            if (!GameStatus.Instance.CurrentGameMode.HasValue && !GameStatus.Instance.FirstTimePlay)
                return;

            if (GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek)
            {
                prefix = "singleTrekAdventure";


                // New containers are built before loading, so nothing from the earlier containers
                // remains.
                _oneTrekStats = new AdventureStats(1);
                _oneTrekStatus = new AdventureStatus(1);

                _oneTrekStats.Load(context, prefix + "Stats");
                _oneTrekStatus.Load(context, prefix + "Status");

            }
            else if (GameStatus.Instance.CurrentGameMode == GameMode.ThreeTrek)
            {
                prefix = "threeTrekAdventure";

                _threeTrekStats = new AdventureStats(3);
                _threeTrekStatus = new AdventureStatus(3);

                _threeTrekStats.Load(context, prefix + "Stats");
                _threeTrekStatus.Load(context, prefix + "Status");
            }
            else if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
            {
                prefix = "tournamentAdventure";
                TournamentEntry activeTournament = NetworkAccount.Instance.TournamentSystem.GetActiveTournament();
                AdventureStatus showdownStatus = NetworkAccount.Instance.TournamentSystem.TournamentSaveData.GetAdventureStatus(GameStatus.Instance._selectedAdventure.Value);
                // The finished-stand count picks the next stand: with 2 stands finished, the stand
                // becomes (StandID)2. Above 4, the stand and version are left as they were.
                int numStant = showdownStatus.GetNumStandsWithStatus(PlayStatus.Finished);
                GameStatus.Instance._selectedTrek = activeTournament.TournamentDefinition.GetTrek();
                if(numStant <= 4)
                {
                    GameStatus.Instance._selectedStand = (StandID)numStant;
                    GameStatus.Instance._selectedVersion = activeTournament.TournamentDefinition.GetStandVersion(GameStatus.Instance._selectedStand.Value);
                }
                // Tournament returns here, skipping the stored selection and the stand-stats
                // replay below.
                GameStatus.Instance.ResetStand = false;
                return;
            }
            else if (GameStatus.Instance.FirstTimePlay)
            {
                // A first-time play with no mode restores only the selection, from single-trek
                // keys, without loading any stats.
                prefix = "singleTrekAdventure";
                GameStatus.Instance._selectedAdventure = Utils.ConvertIntToNullableInt(context.Read<int>(prefix + "SelectedAdventureID")) != null ? (AdventureID?)(AdventureID)Utils.ConvertIntToNullableInt(context.Read<int>(prefix + "SelectedAdventureID")).Value : null;
                GameStatus.Instance._selectedTrek = Utils.ConvertIntToNullableInt(context.Read<int>(prefix + "SelectedTrekID")) != null ? (TrekID?)(TrekID)Utils.ConvertIntToNullableInt(context.Read<int>(prefix + "SelectedTrekID")).Value : null;
                GameStatus.Instance._selectedStand = Utils.ConvertIntToNullableInt(context.Read<int>(prefix + "SelectedStandID")) != null ? (StandID?)(StandID)Utils.ConvertIntToNullableInt(context.Read<int>(prefix + "SelectedStandID")).Value : null;
                GameStatus.Instance._selectedVersion = Utils.ConvertIntToNullableInt(context.Read<int>(prefix + "SelectedVersionID")) != null ? (VersionID?)(VersionID)Utils.ConvertIntToNullableInt(context.Read<int>(prefix + "SelectedVersionID")).Value : null;
                return;
            }
            else
            {
                // Other modes return here without loading any trek data.
                return;
            }

            // Each stored int goes through Utils.ConvertIntToNullableInt. A null result clears
            // that selection, and anything else is cast to its enum.
            GameStatus.Instance._selectedAdventure = Utils.ConvertIntToNullableInt(context.Read<int>(prefix + "SelectedAdventureID")) != null ? (AdventureID?)(AdventureID)Utils.ConvertIntToNullableInt(context.Read<int>(prefix + "SelectedAdventureID")).Value : null;
            GameStatus.Instance._selectedTrek = Utils.ConvertIntToNullableInt(context.Read<int>(prefix + "SelectedTrekID")) != null ? (TrekID?)(TrekID)Utils.ConvertIntToNullableInt(context.Read<int>(prefix + "SelectedTrekID")).Value : null;
            GameStatus.Instance._selectedStand = Utils.ConvertIntToNullableInt(context.Read<int>(prefix + "SelectedStandID")) != null ? (StandID?)(StandID)Utils.ConvertIntToNullableInt(context.Read<int>(prefix + "SelectedStandID")).Value : null;
            GameStatus.Instance._selectedVersion = Utils.ConvertIntToNullableInt(context.Read<int>(prefix + "SelectedVersionID")) != null ? (VersionID?)(VersionID)Utils.ConvertIntToNullableInt(context.Read<int>(prefix + "SelectedVersionID")).Value : null;

            // When the last save came from SaveLatestStandStats, a new StandStats(0) with its site
            // score calculated is added and marked finished for the selected trek and stand, which
            // must both have values. AddStand also reports scores and, in single-trek, stars.
            _useCurrentStandStats = context.Read<bool>(prefix + "UseCurrentStandStats");
            if (_useCurrentStandStats)
            {
                StandStats standStats = new StandStats(0);
                standStats.CalcSiteScore();
                AddStand(standStats, GameStatus.Instance._selectedTrek.Value, GameStatus.Instance._selectedStand.Value, false);
                UpdateStandStatus(GameStatus.Instance._selectedTrek.Value, GameStatus.Instance._selectedStand.Value, PlayStatus.Finished);
            }

            if (GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek)
            {
                // Resumes single-trek on the Keyser trek by finding the first unfinished stand i.
                // An i of 0 asks for a stand reset; otherwise stand i-1 is selected, so with
                // stands 0 and 1 finished and stand 2 not, stand 1 is selected. If every stand is
                // finished, the loaded selection stays.
                for (int i = 0; i < Enum<StandID>.GetValuesCount(); ++i)
                {
                    if (!_oneTrekStatus.IsStandFinished(TrekID.Keyser, (StandID)i))
                    {
                        if (i == 0)
                        {
                            GameStatus.Instance.ResetStand = true;
                            
                        }
                        else
                        {
                            GameStatus.Instance.ResetStand = false;
                            GameStatus.Instance._selectedStand = (StandID)(i-1);
                        }
                        break;
                    }
                }
            }
        }
    }



    /// <summary>
    /// Writes trek progress first, then the save marker and previous-trek flags, then the
    /// tournament save data when the account is logged in.
    /// </summary>
    public void Save()
    {
        // Only the first player has saved data, and pass to play games are never saved
        if (_playerNumber != 0 || GameStatus.Instance.CurrentGameMode == GameMode.PassToPlay)
            return;

        SaveOneOrThreeTrek();

        // now save the rest of the better saves
        using (SaveRepository.SaveContext context = new SaveRepository.SaveContext(_GetSaveKey()))
        {
            // Always save the "Saved" variable, as this is what denotes a save point.
            context.Write(m_saveCheck, true);

            // Write the important parameters.
            context.Write("hasPreviousActiveThreeTrek", _hasPreviousThreeTrek);
            context.Write("hasPreviousActiveSingleTrek", _hasPreviousSingleTrek);
        }

        if(NetworkAccount.Instance.IsLoggedIn == true)
        {
            NetworkAccount.Instance.TournamentSystem.TournamentSaveData.Write();   
        }
    }

    /// <summary>
    /// Only single-trek and three-trek write anything. Every other mode returns before writing, so
    /// the selection and stand-stats flag are not saved either.
    /// </summary>
    public void SaveOneOrThreeTrek()
    {
        using (SaveRepository.SaveContext context = new SaveRepository.SaveContext(_GetSaveKey()))
        {
            string prefix = string.Empty;

            if (GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek)
            {
                prefix = "singleTrekAdventure";
                _oneTrekStats.Save(context, prefix + "Stats");
                _oneTrekStatus.Save(context, prefix + "Status");
            }
            else if (GameStatus.Instance.CurrentGameMode == GameMode.ThreeTrek)
            {
                prefix = "threeTrekAdventure";
                _threeTrekStats.Save(context, prefix + "Stats");
                _threeTrekStatus.Save(context, prefix + "Status");
            }
            else
            {
                return;
            }

            context.Write(prefix + "UseCurrentStandStats", _useCurrentStandStats);
            // Each selection goes through Utils.ConvertNullableIntToInt before writing;
            // LoadOneOrThreeTrek reads it back through Utils.ConvertIntToNullableInt.
            context.Write(prefix + "SelectedAdventureID", Utils.ConvertNullableIntToInt(GameStatus.Instance._selectedAdventure.HasValue ? (int?)(int)GameStatus.Instance._selectedAdventure.Value : null));
            context.Write(prefix + "SelectedTrekID", Utils.ConvertNullableIntToInt(GameStatus.Instance._selectedTrek.HasValue ? (int?)(int)GameStatus.Instance._selectedTrek.Value : null));
            context.Write(prefix + "SelectedStandID", Utils.ConvertNullableIntToInt(GameStatus.Instance._selectedStand.HasValue ? (int?)(int)GameStatus.Instance._selectedStand.Value : null));
            context.Write(prefix + "SelectedVersionID", Utils.ConvertNullableIntToInt(GameStatus.Instance._selectedVersion.HasValue ? (int?)(int)GameStatus.Instance._selectedVersion.Value : null));
        }
    }

    /// <summary>
    /// Saves with the stand-stats flag cleared, so the next load adds no replayed stand;
    /// SaveLatestStandStats sets the flag instead.
    /// </summary>
    public void SaveAdventure()
    {
        _useCurrentStandStats = false;
        Save();
    }

    public void SaveLatestStandStats()
    {
        _useCurrentStandStats = true;
        Save();
    }

    /// <summary>
    /// Records a bonus game on the selected trek with zeros for its two numeric values plus the
    /// double-perfect flag. It then marks the trek's bonus finished, reports a bonus summary of 0
    /// and a rank, and saves. The status comes from GameStatus.Instance.Player, which need not be
    /// this instance.
    /// </summary>
    public void SaveBonusStarted(BonusStats latestBonusStats)
    {
        AdventureStats curStats = GetSelectedAdventureStats();
        curStats.AddBonusGame(GameStatus.Instance._selectedTrek.Value, 0, latestBonusStats.HasDoublePerfect, 0);
        AdventureStatus curStatus = GameStatus.Instance.Player.GetSelectedAdventureStatus();
        curStatus.UpdateBonusStatus(GameStatus.Instance._selectedTrek.Value, PlayStatus.Finished);
        GameStatus.Instance.TrekSummaryTracker.ReportTrekBonusSummary(0);
        // A double perfect always reports Rank.DoublePerfect; otherwise the rank computed by the
        // bonus stats is used.
        if (latestBonusStats.HasDoublePerfect)
            GameStatus.Instance.TrekSummaryTracker.ReportTrekBonusRank(Rank.DoublePerfect, latestBonusStats.GetAccuracy());
        else
            GameStatus.Instance.TrekSummaryTracker.ReportTrekBonusRank(latestBonusStats.GetRank(), latestBonusStats.GetAccuracy());

        SaveAdventure();
    }

    public void SaveTimeStamp()
    {
        using (SaveRepository.SaveContext context = new SaveRepository.SaveContext(_GetSaveKey()))
        {
            // DateTime.Now.ToString gives local time in the current culture's format.
            context.Write("TimeStamp", System.DateTime.Now.ToString());
        }
    }


    /// <summary>
    /// Players 0 to 3 get red, cyan, green and yellow. Any other number logs a warning and falls
    /// back to red, the same color as player 0.
    /// </summary>
    public Color PlayerColor()
    {
        switch (_playerNumber)
        {
            case 0:
                return Color.red;
            case 1:
                return Color.cyan;
            case 2:
                return Color.green;
            case 3:
                return Color.yellow;
            default:
                Debug.LogWarning("Unknown Player Number");
                return Color.red;
        }
    }

    public bool HasPowerUp(PowerUpID powerUp)
    {
        if (_powerUps!=null)
        {
            for (int i = 0; i < _currentNumPowerUps; ++i)
            {
                // Comparing a nullable slot with a value is false for an empty slot, so nulls
                // never match.
                if (_powerUps[i] == powerUp)
                    return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns the internal array itself, so changes made by the caller change this player's slots.
    /// It is null until the slots are first reset.
    /// </summary>
    public PowerUpID?[] GetPowerUps()
    {
        return _powerUps;
    }

    public void ResetPowerUps()
    {
        // Clears all three slots by allocating a new array, no matter how many are allowed.
        _powerUps = new PowerUpID?[_maxPowerUps];
    }

    public int NumberPowerUpsAllowed()
    {
        return _currentNumPowerUps;
    }

    public void SetActivePowerUps(PowerUpID?[] powerUps)
    {
        ResetPowerUps();

        // Slots are cleared first, so rejected input leaves every slot empty. With one allowed
        // slot, a two-entry array clears all power-ups, while a one-entry array fills slot 0.
        if (powerUps == null || powerUps.Length==0 || powerUps.Length>_currentNumPowerUps)
            return;
        
        for (int i = 0; i < _currentNumPowerUps; ++i)
        {
            _powerUps[i] = powerUps[i];
        }

    }

    /// <summary>
    /// Logs each allowed slot as a warning; nothing is logged while the array is unset.
    /// </summary>
    public void PrintCurrentPowerUps()
    {
         if(_powerUps!=null)
         {
             for (int i = 0; i < _currentNumPowerUps; ++i)
             {
                if (_powerUps[i] != null)
                    Debug.LogWarning("Power Up "+i+" is "+_powerUps[i]);
                else
                    Debug.LogWarning("Power Up "+i+" is NULL");
             }
         }
    }

	///////////////////////////////////////////////////////////////////
	//
	// Private Methods
	//
	///////////////////////////////////////////////////////////////////

    private string _GetSaveKey()
    {
        // Every SaveContext in this class opens under this key, so each account ID has its own
        // save. The account ID is read again at each call.
        return "Player_" + NetworkAccount.Instance.StringAccountId;
    }
};
