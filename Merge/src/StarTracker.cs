/*
 * Keeps the best star count for every stand of every trek, a 27 by 5 grid, and persists it through
 * SaveRepository under one key. ReportStars reads the current trek, stand and last stand's bucks
 * killed from GameStatus, where bucks killed is the star count. It raises the stored value only
 * when the new result beats it, and on first reaching three stars it notifies the trek summary and
 * achievement trackers before saving. The constructor runs LoadOrCreateData, which zeroes the
 * grid, loads any earlier save and writes it back.
 */
using UnityEngine;

public class StarTracker
{
    const string m_saveKey = "StarTracker";
    const string m_saveCheck = "Saved";

    private int[][] _trekStandStars;

    private const int _numStands = 5; //Number of stands per trek NOT CHANGABLE
    private const int _numTreks = 27; //Number of treks per game
    private const int _numTrekPerAdv = 3; //Never change
    
    //Getter functions.
    public int NumStands { get { return _numStands; } }
    public int NumTreks { get { return _numTreks; } }
    public int NumTrekPerAdv { get { return _numTrekPerAdv; } }

    public StarTracker()
    {
        LoadOrCreateData();
    }

    public void ReportStars()
    {
        // Indices come from GameStatus with no range check, so the trek must be below 27 and the
        // stand below 5.
        int curTrek = (int)GameStatus.Instance._selectedTrek;
        int curStand = (int)GameStatus.Instance._selectedStand;
        int bucksKilled = GameStatus.Instance.Player.GetLastStandStats().BucksKilled;

        //Ensure the number of stars recorded is greater then the number of stars last played
        if (_trekStandStars[curTrek][curStand] < bucksKilled)
        {
            int previousStars = _trekStandStars[curTrek][curStand];
            _trekStandStars[curTrek][curStand] = bucksKilled;

            //If person got at least 3 stars
            if (bucksKilled >= 3 && previousStars < 3)
            {
                GameStatus.Instance.TrekSummaryTracker.AddUnlockedGoldStar();
                GameStatus.Instance.AchievementTracker.OnEarnedGoldStar();
            }
            // Saving happens only when the record improves.
            Save();
        }
    }

    public int GetTrekStandStars(int trek, int stand) 
    {
        return _trekStandStars[trek][stand];
    }

    public void SetTrekStandStars(int trek, int stand, int stars)
    {
        // Changes memory only; nothing is persisted until Save runs.
        _trekStandStars[trek][stand] = stars;
    }

    #region save and load
    public void LoadOrCreateData()
    {
        // Initialize runs first so the grid exists before Load fills it and stays all zero when no
        // save exists.
        Initialize();

        // Load old save file
        if (SaveRepository.Instance.HasKey(m_saveKey, m_saveCheck))
        {
            Load();
        }
		
        // Writing straight away stores the check flag, so the next construction finds a save and
        // loads it.
        Save();
    }

    private void Initialize()
    {
        // Existing arrays are reused and zeroed, which lets Reset clear the grid in place.
        if (_trekStandStars == null)
        {
            _trekStandStars = new int[_numTreks][]; 
        }

        //Reset if no data is found or after reset the data
        for(int i = 0 ; i < _numTreks; i++)
        {
            if(_trekStandStars[i] == null)
            {
                _trekStandStars[i] = new int[_numStands];
            }
            for(int j = 0 ; j < _numStands; j++)
            {
                _trekStandStars[i][j] = 0;
            }
        }
    }

    private void Load()
    {
        using(SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(m_saveKey))
        {
            if (_trekStandStars == null)
            {
                _trekStandStars = new int[_numTreks][]; 
            }

            for(int i = 0 ; i < _numTreks; i++)
            {
                if(_trekStandStars[i] == null)
                {
                    _trekStandStars[i] = new int[_numStands];
                }
                for(int j = 0 ; j < _numStands; j++)
                {
                    // Trek and stand are joined without a separator; stand is always one digit, so
                    // keys stay distinct, e.g. trek 12 stand 3 gives trekStandStars123.
                    _trekStandStars[i][j] = saveContext.Read<int>("trekStandStars"+i+j);
                }
            }
		}
    }

    public void Save()
    {
        using(SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(m_saveKey))
        {
            saveContext.Write<bool>(m_saveCheck, true);
            //Write to data
            for(int i = 0 ; i < _numTreks; i++)
            {
                for(int j = 0 ; j < _numStands; j++)
                {
                    saveContext.Write<int>("trekStandStars"+i+j, _trekStandStars[i][j]);
                }
            }
		}
    }

    public void Reset()
    {
        Initialize();
        Save();
    }
    #endregion

    /// <summary>
    /// 1 gives bronze, 2 silver, 3 or more gold, and 0 or a negative number black.
    /// </summary>
    public static string GetStarNameFromInt(int numStars)
    {
        switch(numStars)
        {
            case 1:
                return "StarBronze";
            case 2:
                return "StarSilver";
            default:
                if(numStars >= 3)
                    return "StarGold";
                else
                    return "StarBlack";
        }
    }

    public int GetAdventureStarsSumFromInt(AdventureID checkedAdv, int starType)
    {
        int count = 0;
        // Each adventure owns three consecutive treks, e.g. adventure 2 covers treks 6, 7 and 8.
        int startIter = ((int)checkedAdv) * _numTrekPerAdv;
        int endIter = startIter + _numTrekPerAdv;
        //Loop through the treks in current adventure
        for(int i = startIter; i < endIter; i++)
        {
            //Loop through the stands in the current trek
            for(int j = 0; j < _numStands; j++)
            {
                // Counts stands at or above starType, so starType 3 counts gold stands and
                // starType 0 counts all 15.
                if(_trekStandStars[i][j] >= starType)
                {
                   count++;
                }
            }
        }
        return count;
    }
}
