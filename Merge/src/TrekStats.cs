/*
 * Accumulates statistics over the stands of one trek: hits, shots, score, perfect-site streaks,
 * marksman bonuses, critters, whether a doe was shot, and bucks per stand. AddStand folds one
 * stand's StandStats into the totals and first writes the streak into that StandStats, then reads
 * its score; AddBonusGame adds a bonus score on top. Save and Load handle every field under keys
 * prefixed by the caller's string, so one SaveContext can hold several instances.
 */
using System.Linq;
using System.Collections.Generic;

public class TrekStats
{
    public TrekStats()
    {
        // A null entry marks a stand not yet played, kept apart from a played stand with zero
        // bucks.
        _bucksPerStand = Enumerable.Repeat<int?>(null, StandStatus.NumStandsInTrek).ToList();

        Hits = 0;
        Shots = 0;
        MarksmenBonuses = 0;
        Score = 0;            
        DoeDied = false;
    }

    public int Hits { get; private set; }
    public int Shots { get; private set; }
    public int Score { get; private set; }
    public int MarksmenBonuses { get; private set; }
    public int PerfectSites { get; private set; }
    public int CurrentStreak { get; private set; }
    public int LongestStreak { get; private set; }
    public bool DoeDied { get; private set; }
    public int NumCrittersKilled { get; private set; }

    private List<int?> _bucksPerStand;

    public void AddStand(StandStats standStats, StandID standID, int currentStreak, bool shotADoe)
    {
        // Example: perfect, perfect, miss, perfect leaves CurrentStreak 1, LongestStreak 2 and
        // PerfectSites 3.
        if (standStats.GetPerfectSiteEarned())
        {
            ++CurrentStreak;
            ++PerfectSites;

            if (CurrentStreak > LongestStreak)
                LongestStreak = CurrentStreak;
        }
        else
        {
            CurrentStreak = 0;
        }
        
        // Once set, DoeDied stays true for the rest of the trek; a later false does not clear it.
        if( shotADoe == true)
            DoeDied = shotADoe; 

        // Set before GetSiteScoreWithStreakBonus is read below; the streak passed in is used, not
        // this object's CurrentStreak.
        standStats.SetSiteStreakScore(currentStreak);
        // The StandID value is used as the index, so it must be below NumStandsInTrek.
        _bucksPerStand[(int)standID] =  standStats.BucksKilled;
        Hits += standStats.BucksKilled;
        // Critter kills are taken off the shot count, e.g. 5 shots with 1 critter killed add 4.
        Shots += (standStats.Shots-standStats.GetNumCrittersKilled());
        NumCrittersKilled += standStats.GetNumCrittersKilled();
        Score += standStats.GetSiteScoreWithStreakBonus();

        // Three bucks with exactly three non-critter shots, e.g. 4 shots, 1 critter and 3 bucks
        // earns the bonus.
        if ( standStats.BucksKilled == 3 && (standStats.Shots-standStats.GetNumCrittersKilled()) == 3 )
            ++MarksmenBonuses;
    }

    public void AddBonusGame(int score)
    {
        Score += score;
    }

    public int? GetBucksKilledInStand(int standNum)
    {
        return _bucksPerStand[standNum];
    }

    public int GetBucksKilledInTrek()
    {
        int bucksKilled = 0;
        for(int i = 0; i < StandStatus.NumStandsInTrek; i++)
        {
            if(_bucksPerStand[i] != null)
                bucksKilled += (int)_bucksPerStand[i];
        }
        return bucksKilled;
    }

    public void Save(SaveRepository.SaveContext saveContext, string adventureTypeString)
    {
        saveContext.Write<int>(adventureTypeString+"LongestStreak", LongestStreak);
        saveContext.Write<int>(adventureTypeString+"CurrentStreak", CurrentStreak);
        saveContext.Write<int>(adventureTypeString+"PerfectSites", PerfectSites);
        saveContext.Write<int>(adventureTypeString+"MarksmenBonuses", MarksmenBonuses);
        saveContext.Write<int>(adventureTypeString+"Score", Score);
        saveContext.Write<int>(adventureTypeString+"Shots", Shots);
        saveContext.Write<int>(adventureTypeString+"Hits", Hits);
        saveContext.Write<bool>(adventureTypeString+"DoeDied", DoeDied);
        saveContext.Write<int>(adventureTypeString+"NumCrittersKilled", NumCrittersKilled);
        
        for(int i = 0; i < _bucksPerStand.Count; ++i)
            saveContext.Write<int>(adventureTypeString+"BucksPerStand"+i,Utils.ConvertNullableIntToInt( _bucksPerStand[i]));
    }

    public void Load(SaveRepository.SaveContext saveContext, string adventureTypeString)
    {
        LongestStreak = saveContext.Read<int>(adventureTypeString+"LongestStreak");
        CurrentStreak = saveContext.Read<int>(adventureTypeString+"CurrentStreak");
        PerfectSites = saveContext.Read<int>(adventureTypeString+"PerfectSites");
        MarksmenBonuses = saveContext.Read<int>(adventureTypeString+"MarksmenBonuses");
        Score = saveContext.Read<int>(adventureTypeString+"Score");
        Shots = saveContext.Read<int>(adventureTypeString+"Shots");
        Hits = saveContext.Read<int>(adventureTypeString+"Hits");
        DoeDied = saveContext.Read<bool>(adventureTypeString+"DoeDied");
        NumCrittersKilled = saveContext.Read<int>(adventureTypeString+"NumCrittersKilled");
        
        // Relies on the list already sized by the constructor; Load never changes its length.
        for ( int i = 0 ; i < _bucksPerStand.Count; ++i)
            _bucksPerStand[i] = Utils.ConvertIntToNullableInt( saveContext.Read<int>(adventureTypeString+"BucksPerStand"+i) );
    }    
}
