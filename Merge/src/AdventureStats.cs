/// <summary>
/// Accumulates scoring statistics for one adventure made of a fixed number of treks. Adventure-wide
/// counters are kept here, while per-trek totals are delegated to one TrekStats per trek. AddStand
/// and AddBonusGame feed results in, and trek ids map to slots by the trek value modulo the trek
/// count. Save and Load write the counters first and then each trek's stats, under keys prefixed
/// with the caller's adventure type string.
/// </summary>
public class AdventureStats {
  private StandStats _lastPlayedStand;

  private TrekStats[] _trekStats;
  private int _numTreks;

  public AdventureStats(int numTreks) {
    _numTreks = numTreks;
    _trekStats = new TrekStats[_numTreks];

    for (int index = 0; index < _numTreks; ++index) {
      _trekStats[index] = new TrekStats();
    }

    this.PerfectSites = 0;
    this.CurrentStreak = 0;
    this.LongestStreak = 0;
  }

  public int PerfectSites { get; private set; }
  public int CurrentStreak { get; private set; }
  public int LongestStreak { get; private set; }
  public int DoublePerfects { get; private set; }
  public bool CurrentlyBonusIsDoublePerfect { get; set; }
  public int CurrentlyBonusScore { get; set; }
  public int CurrentBonusGameBonusTargets { get; set; }

  public void AddStand(StandStats standStats, TrekID trekID, StandID standID, bool shotADoe) {
    // A perfect site extends the streak and any other result resets it; for example, perfect,
    // perfect, miss, perfect gives CurrentStreak 1, LongestStreak 2 and PerfectSites 3.
    if (standStats.GetPerfectSiteEarned()) {
      this.CurrentStreak++;
      this.PerfectSites++;

      if (this.CurrentStreak > this.LongestStreak) {
        this.LongestStreak = this.CurrentStreak;
      }

    } else {
      this.CurrentStreak = 0;
    }

    // The trek receives the streak after this stand's update; with 3 treks, a trek value of 4 maps
    // to slot 1.
    _trekStats[(int)(trekID) % _numTreks].AddStand(standStats, standID, this.CurrentStreak, shotADoe);
    _lastPlayedStand = standStats;
  }

  public void AddBonusGame(TrekID trekID, int score, bool doublePerfect, int bonusTargetsShot) {
    // These three properties describe only the latest bonus game and are overwritten on each call,
    // while DoublePerfects keeps accumulating.
    this.CurrentlyBonusIsDoublePerfect = doublePerfect;
    this.CurrentlyBonusScore = score;
    this.CurrentBonusGameBonusTargets = bonusTargetsShot;
    if (doublePerfect) {
      this.DoublePerfects++;
    }

    _trekStats[(int)(trekID) % _numTreks].AddBonusGame(score);
  }

  public StandStats GetLastStandStats() {
    return _lastPlayedStand;
  }

  public int GetScore() {
    int score = 0;

    // The adventure score is the sum of all trek scores; nothing is counted at this level.
    foreach (var trekStats in _trekStats) {
      score += trekStats.Score;
    }

    return score;
  }

  public int? GetNumBucksKilledInStand(TrekID trekID, int standNum) {
    return _trekStats[(int)(trekID) % _numTreks].GetBucksKilledInStand(standNum);
  }

  public int GetNumBucksKilledInAdventure() {
    int numBucksKilled = 0;
    for (int i = 0; i < _numTreks; i++) {
      numBucksKilled += _trekStats[i].GetBucksKilledInTrek();
    }
    return numBucksKilled;
  }

  public TrekStats GetTrekStats(TrekID trekID) {
    return _trekStats[(int)(trekID) % _numTreks];
  }

  public void Save(SaveRepository.SaveContext saveContext, string adventureTypeString) {
    saveContext.Write<int>(adventureTypeString + "AdventureStatsNumTreks", _numTreks);
    saveContext.Write<int>(adventureTypeString + "AdventureStatsPerfectSites", this.PerfectSites);
    saveContext.Write<int>(adventureTypeString + "AdventureStatsCurrentStreak", this.CurrentStreak);
    saveContext.Write<int>(adventureTypeString + "AdventureStatsLongestStreak", this.LongestStreak);
    saveContext.Write<int>(adventureTypeString + "AdventureStatsDoublePerfects", this.DoublePerfects);

    for (int i = 0; i < _numTreks; ++i) {
      // Each trek's keys carry its slot index, so Load must walk the same indices to find them.
      _trekStats[i].Save(saveContext, adventureTypeString + "TrekStats" + i.ToString());
    }
  }

  public void Load(SaveRepository.SaveContext saveContext, string adventureTypeString) {
    // The existing _trekStats array is reused, so it must already hold at least the saved trek
    // count, as when constructed with the same numTreks.
    _numTreks = saveContext.Read<int>(adventureTypeString + "AdventureStatsNumTreks");
    this.PerfectSites = saveContext.Read<int>(adventureTypeString + "AdventureStatsPerfectSites");
    this.CurrentStreak = saveContext.Read<int>(adventureTypeString + "AdventureStatsCurrentStreak");
    this.LongestStreak = saveContext.Read<int>(adventureTypeString + "AdventureStatsLongestStreak");
    this.DoublePerfects = saveContext.Read<int>(adventureTypeString + "AdventureStatsDoublePerfects");

    for (int i = 0; i < _numTreks; ++i) {
      _trekStats[i].Load(saveContext, adventureTypeString + "TrekStats" + i.ToString());
    }
  }
}
