/*
 * Collects the summary of the trek being played: per-stand score, bucks and accuracy, the bonus
 * game result, the power-up used, and what was unlocked along the way, saving after each report.
 * ReportTrekSelection clears it and records the adventure and trek from GameStatus;
 * ReportTrekSiteSummary fills the current stand from the player's last stand stats; the bonus
 * reports fill the bonus fields. Unlocked power-ups, badges, bonus game and gold star are kept
 * only in memory and are not written by Save. The constructor runs LoadOrCreateData, which builds
 * the storage, clears it, loads any save and writes it back.
 */
using UnityEngine;
using System.Collections.Generic;

public class TrekSummaryTracker
{
    const string m_saveKey = "TrekSummaryTracker";
    const string m_saveCheck = "Saved";
    
    private const int _numStands = StandStatus.NumStandsInTrek;

    //Store Trek Stands Result
    private int[] _standsScore;
    private int[] _standsBuckKilled;
    private int[] _standsAccuracy;

    public AdventureID? AdventureID { get; private set; }
    public TrekID? TrekID { get; private set; }
    public BonusID? BonusID { get; private set; }
    public PowerUpID? UsedPowerUpID { get; private set; }

    private List<PowerUpID> _unlockedPowerUps;
    private List<BadgeID> _unlockedBadges;
    private BonusID? _unlockedBonus;
    private bool _unlockedGoldStar;

    public Rank BonusGameRank {get; private set;}
    public int BonusGameScore {get; private set;}
    public int BonusGameAccuracy {get; private set;}

    public TrekSummaryTracker()
    {
        LoadOrCreateData();
    }
            
    public void ReportTrekSelection()
    {
        // Clearing first keeps a previous trek's stand results out of this one; UsedPowerUpID is
        // not among the cleared fields.
        ResetSummary();
        AdventureID = GameStatus.Instance._selectedAdventure;
        TrekID = GameStatus.Instance._selectedTrek;
		Save();
    }
    
    public void ReportTrekUsedPowerUps(PowerUpID? powerUp)
    {
        UsedPowerUpID = powerUp;
		Save();
    }

    public void ReportTrekSiteSummary()
    {
        // The stand index from GameStatus is used unchecked, so it must be below the stand count.
        int curStand = (int)GameStatus.Instance._selectedStand;

        _standsScore[curStand] = GameStatus.Instance.Player.GetLastStandStats().GetSiteScoreWithStreakBonus();
        _standsBuckKilled[curStand] = GameStatus.Instance.Player.GetLastStandStats().BucksKilled;
        // Accuracy is truncated to an int, e.g. 87.9 is stored as 87.
        _standsAccuracy[curStand] = (int)GameStatus.Instance.Player.GetLastStandStats().GetAccuracy();        
		Save();
    }
        
    public void ReportTrekBonusSummary(int totalScore)
    {
        // The cast keeps the trek's numeric value, e.g. trek 4 becomes bonus 4.
        BonusID = (BonusID)GameStatus.Instance._selectedTrek;; //if player gets this far bonusID == TrekID
        BonusGameScore = totalScore;

		Save();
    }

    public void ReportTrekBonusRank(Rank rank, int accuracy)
    {
        BonusGameRank = rank;
        BonusGameAccuracy = accuracy;

		Save();
    }

    public int GetStandScore(int stand)
    {
        // A stand at or past the count returns 0 with a log; a negative stand is not caught and
        // throws.
        if ( _standsScore != null && (_numStands > stand) )
            return _standsScore[stand];
        Debug.Log("StandScore for Stand "+ stand + "is null");
        return 0;
    }
    
    /// <summary>
    /// All stands plus the bonus score, unlike GetStandsTotalScore which leaves the bonus out.
    /// </summary>
    public int GetAdventureTotalScore()
    {
        int totalScore = 0;
        
        for (int i = 0; i < _numStands; ++i)
        {
            totalScore += _standsScore[i];
        }
        totalScore += BonusGameScore;
        return totalScore;
    }

    public int GetStandsTotalScore()
    {
        int totalScore = 0;
        
        for (int i = 0; i < _numStands; ++i)
        {
            totalScore += _standsScore[i];
        }
        return totalScore;
    }
    
    public int GetStandsTotalBuckKilled()
    {
        int totalBuckKilled = 0;
        
        for (int i = 0; i < _numStands; ++i)
        {
            totalBuckKilled += _standsBuckKilled[i];
        }
        return totalBuckKilled;
    }

    public int GetStandBuckKilled(int stand)
    {
        if ( _standsBuckKilled != null && (_numStands > stand) )
            return _standsBuckKilled[stand];
        Debug.Log("StandBuckKilled for Stand "+ stand + "is null");
        return 0;
    }
    
    public float GetAdventureAverageAccuracy()
    {
        int totalAccuracy = 0;
        int count = 0;

		for (int i = 0; i < _numStands; ++i)
        {
			// On a first play only stands 0 to 2 count. Example: accuracies 80, 90, 100 and bonus
			// 70 give (270 + 70) / 4 = 85.
			if ( !GameStatus.Instance.FirstTimePlay || i < 3)
			{
	            totalAccuracy += _standsAccuracy [i];
	            count += 1;
			}
        }
      
        // The bonus counts only once a bonus summary has set BonusID.
        if ( BonusID != null)
        {
            totalAccuracy += BonusGameAccuracy;
            count += 1;
        }
      
        return ((float)totalAccuracy / (float)count);
    }
    
    public float GetStandsAverageAccuracy()
    {
        int totalAccuracy = 0;
        
        for (int i = 0; i < _numStands; ++i)
        {
            totalAccuracy += _standsAccuracy[i];
        }
        // Divides by a fixed 5 whatever was played, e.g. 100, 100, 0, 0, 0 averages 40.
        return totalAccuracy / 5.0f;
    }
    
    public int GetStandAccuracy(int stand)
    {
        if ( _standsAccuracy!= null && (_numStands > stand) )
            return _standsAccuracy[stand];
        Debug.Log("StandAccuracy for Stand "+ stand + "is null");
        return 0;
    }
    
    public List<PowerUpID> GetUnlockedPowerUps()
    {
        // Returns the live list, not a copy; the same holds for GetUnlockedBadges.
        return _unlockedPowerUps;
    }

    public List<BadgeID> GetUnlockedBadges()
    {
        return _unlockedBadges;
    }

    public BonusID? GetUnlockedBonusGame()
    {
        return _unlockedBonus;
    }

    public bool GetUnlockedGoldStar()
    {
        return _unlockedGoldStar;
    }

    public void AddUnlockedPowerUps(List<PowerUpID> unlockedPowerUps)
    {
        _unlockedPowerUps.AddRange(unlockedPowerUps);
        // Logs the whole list after adding, including entries from earlier calls.
        foreach(PowerUpID p in _unlockedPowerUps)
        {
            Debug.Log("Add an unlocked PowerUp: " + p);
        }
    }

    public void AddUnlockedBadges(List<Badge> unlockedBadges)
    {
        foreach (Badge badge in unlockedBadges)
        {
            Debug.Log("Add an unlocked Badge: " + badge._badgeID);
            _unlockedBadges.Add(badge._badgeID);
        }
    }

    public void AddUnlockedBadgesByID(List<BadgeID> unlockedBadgesID)
    {
        foreach (BadgeID badgeID in unlockedBadgesID)
        {
            Debug.Log("Add an unlocked Badge: " + badgeID);
            _unlockedBadges.Add(badgeID);
        }
    }

    public void AddUnlockedBonusGame(BonusID unlockedBonus)
    {
        Debug.Log("Add an unlocked Bonus Game: " + unlockedBonus);
        _unlockedBonus = unlockedBonus;
    }

    public void AddUnlockedGoldStar()
    {
        // The flag is never saved, so it resets to false on the next construction or summary
        // reset.
        _unlockedGoldStar = true;
    }

    #region save and load
    public void LoadOrCreateData()
    {
        Initialize();

        // ResetSummary needs the arrays and lists from Initialize; it sets defaults that Load then
        // overwrites.
        ResetSummary();

        // Load old save file
        if (SaveRepository.Instance.HasKey(m_saveKey, m_saveCheck))
        {
			Load();
        }
		Save();
    }

    private void Initialize()
    {
        _standsScore = new int[_numStands];
        _standsBuckKilled = new int[_numStands];
        _standsAccuracy = new int[_numStands];
        _unlockedPowerUps = new List<PowerUpID>();
        _unlockedBadges = new List<BadgeID>();
	}

    public void ResetSummary()
    {
        for (int i = 0; i < _numStands; ++i)
        {
            _standsScore[i] = 0;
            _standsBuckKilled[i] = 0;
            _standsAccuracy[i] = 0;
        }
        BonusGameScore = 0;
        BonusGameAccuracy = 0;
        BonusGameRank = Rank.None;
        AdventureID = null;
        TrekID = null;
        BonusID = null;
        _unlockedPowerUps.Clear();
        _unlockedBadges.Clear();
        _unlockedBonus = null;
        _unlockedGoldStar = false;
    }

    private void Load()
    {
		using(SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(m_saveKey))
		{
	        for(int i = 0; i < _numStands; i++)
			{
	            _standsScore[i] = saveContext.Read<int>("standScore"+i);
	            _standsBuckKilled[i] = saveContext.Read<int>("standBuckKill"+i);
	            _standsAccuracy[i] = saveContext.Read<int>("standAccuracy"+i);
	        }
            // Rank is stored as its int value and cast back.
            BonusGameRank = (Rank)saveContext.Read<int>("bonusGameRank");
            BonusGameAccuracy = saveContext.Read<int>("bonusGameAccuracy");
            BonusGameScore = saveContext.Read<int>("bonusGameScore");

            // A stored -1 means null, matching how Save writes empty IDs; each key is read twice.
            if (saveContext.Read<int>("adventureID") == -1)
                AdventureID = (AdventureID?)null;
            else
                AdventureID = (AdventureID)saveContext.Read<int>("adventureID");

            if (saveContext.Read<int>("trekID") == -1)
                TrekID = (TrekID?)null;
            else
                TrekID = (TrekID)saveContext.Read<int>("trekID");

            if (saveContext.Read<int>("bonusID") == -1)
                BonusID = (BonusID?)null;
            else
                BonusID = (BonusID)saveContext.Read<int>("bonusID");

            if (saveContext.Read<int>("usedPowerUpID") == -1)
                UsedPowerUpID = (PowerUpID?)null;
            else
                UsedPowerUpID = (PowerUpID)saveContext.Read<int>("usedPowerUpID");

		}
    }

    public void Save()
    {
		using(SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(m_saveKey))
		{
            saveContext.Write<bool>(m_saveCheck, true);
            //Write to data
            for(int i = 0; i < _numStands; i++)
			{
				saveContext.Write<int>("standScore"+i, _standsScore[i]);
                saveContext.Write<int>("standBuckKill"+i, _standsBuckKilled[i]);
                saveContext.Write<int>("standAccuracy"+i, _standsAccuracy[i]);
            }
            // Empty optional IDs are written as -1 so Load can restore them as null.
            if ( BonusID == null)
                saveContext.Write<int>("bonusID", -1);
            else
                saveContext.Write<int>("bonusID", (int)BonusID);
            saveContext.Write<int>("bonusGameRank", (int)BonusGameRank);
            saveContext.Write<int>("bonusGameAccuracy", BonusGameAccuracy);
            saveContext.Write<int>("bonusGameScore", BonusGameScore);
            if ( AdventureID == null)
                saveContext.Write<int>("adventureID", -1);
            else
                saveContext.Write<int>("adventureID", (int)AdventureID);
            if ( TrekID == null)
                saveContext.Write<int>("trekID", -1);
            else
                saveContext.Write<int>("trekID", (int)TrekID);
            if ( UsedPowerUpID == null)
                saveContext.Write<int>("usedPowerUpID", -1);
            else
                saveContext.Write<int>("usedPowerUpID", (int)UsedPowerUpID);
		}
    }
    #endregion
		
    public void PrintTrekSummary()
    {
        Debug.Log("=== TrekSummary === adv: "+AdventureID+" | trek: "+TrekID+" | PowerUp Use: "+UsedPowerUpID);
        for ( int i = 0; i < _numStands; ++i)
        {
            Debug.Log("Stand "+ (i+1) + " | Score: "+_standsScore[i]+" | Buck: "+_standsBuckKilled[i]+
                " | Accuracy: "+_standsAccuracy[i]);
        }
        Debug.Log("BonusID: "+BonusID+" | Score: "+BonusGameScore+" | Accuracy: "+BonusGameAccuracy+
            " | Rank: "+BonusGameRank);
        foreach(PowerUpID p in _unlockedPowerUps)
        {
            Debug.Log("Unlock PowerUP: "+p);
        }
        foreach(BadgeID b in _unlockedBadges)
        {
            Debug.Log("Unlock Badge: "+b);
        }
        Debug.Log("Unlock Bonus: "+_unlockedBonus);
        Debug.Log ("Unlocked gold star: " + _unlockedGoldStar);
    }

    /// <summary>
    /// Fills test values: stand i scores 1000 * (i + 1) and gets i bucks capped at 3, so stands 0
    /// to 4 get 0, 1, 2, 3, 3 bucks at accuracy 100.
    /// </summary>
    public void AddDummyTrekSitesSummary()
    {
        ResetSummary();
        AdventureID = GameStatus.Instance._selectedAdventure;
        TrekID = GameStatus.Instance._selectedTrek;

        for (int i = 0; i < _numStands; ++i)
        {
            _standsScore[i] = 1000*(1 + i);
            int numBucks = ((i <= 3)? i: 3);
            _standsBuckKilled[i] = numBucks;
            _standsAccuracy[i] = 100;  
        }

        BonusGameAccuracy = 99;
        BonusGameRank = Rank.DoublePerfect;
        UsedPowerUpID = null;

        // Sets the bonus ID from the selected trek and a score of 10000, then saves everything
        // filled above.
        ReportTrekBonusSummary(10000);
    }
}
