/*
 * Tracks progress toward the achievements listed in the Android id map and persists that progress
 * per account. Game code calls the On... methods as events happen. Each one updates a criterion
 * and, once that criterion is fully met, calls UnlockAchievement, which flags the achievement and
 * reports it to PlayGameServices. The constructor seeds default criteria, then LoadOrCreateData
 * either replaces them from the save repository or writes them out as the first record. Changes
 * stay in memory until Save flattens the dictionaries and arrays into individually keyed entries
 * under one account-specific save context.
 */
using System.Collections.Generic;
using System.Linq;

using System;
using UnityEngine;

public class AchievementTracker {
  /// <summary>
  /// Prefix of the save key; _GetSaveKey appends the account id so each account keeps its own
  /// record.
  /// </summary>
  private const string _saveKey = "AchievementTracker_1.3";
  /// <summary>
  /// Presence marker: Save writes this entry first, and LoadOrCreateData looks for it before
  /// deciding whether to load.
  /// </summary>
  private const string _saveCheck = "Saved";

  // Criteria for unlocking achievements.
  private Dictionary<BonusID, bool> _usAdventureBonusDoublePerfects;
  /// <summary>
  /// Running total summed across all OnEarnedCoins calls and persisted, so StrikeItRich can fire
  /// once the cumulative sum reaches 1000.
  /// </summary>
  private int _coinsEarned;
  private Dictionary<TrekID, bool> _usAdventureCompletedTreks;

  // Running status of unlocked achievements.
  private bool[] _earnedAchievements;

  // Map of achievement identifiers to Android achievement GUIDs.
  private Dictionary<AchievementId, string> _achievementIdsAndroid;

  public AchievementTracker() {

    const bool defaultBoolean = false;
    // Only these three bonus games count toward TripleTrouble; each entry flips to true on that
    // game's first double perfect.
    _usAdventureBonusDoublePerfects = new Dictionary<BonusID, bool>
    {
      {BonusID.DuckHunt, defaultBoolean},
      {BonusID.PheasantHunt, defaultBoolean},
      {BonusID.TurkeyHunt, defaultBoolean}
    };

    _usAdventureCompletedTreks = new Dictionary<TrekID, bool>
    {
      {TrekID.Keyser, defaultBoolean},
      {TrekID.Riggins, defaultBoolean},
      {TrekID.Portales, defaultBoolean}
    };

    // Indexed by the achievement's integer value, so AchievementId values must run contiguously
    // from zero below this count.
    _earnedAchievements =
        new bool[Enum<AchievementId>.GetValuesCount()];
    // Every achievement passed to UnlockAchievement needs an entry here, or the dictionary lookup
    // there throws KeyNotFoundException.
    _achievementIdsAndroid = new Dictionary<AchievementId, string> {
      { AchievementId.HappyThanksgiving, "CgkIgZu0hcQSEAIQBg" },
      { AchievementId.TripleTrouble, "CgkIgZu0hcQSEAIQBw" },
      { AchievementId.StrikeItRich, "CgkIgZu0hcQSEAIQCA" },
      { AchievementId.Golden, "CgkIgZu0hcQSEAIQCQ" },
      { AchievementId.CoastToCoast, "CgkIgZu0hcQSEAIQCg" }
    };

    // Runs after the defaults are set, so when no save exists, Save writes these defaults as the
    // initial record.
    LoadOrCreateData();
  }

  public void LoadOrCreateData() {
    // Attempt to load our save data.
    if (SaveRepository.Instance.HasKey(_GetSaveKey(), _saveCheck)) {
      Load();
      return;
    }

    Save();
  }

  /// <summary>
  /// Call whenever the player earns a double perfect.
  /// </summary>
  /// <param name="bonusId">Bonus identifier.</param>
  public void OnEarnedDoublePerfect(BonusID bonusId) {
    // Bonus games outside the tracked three are ignored for TripleTrouble but still reach the
    // TurkeyHunt check below.
    if (_usAdventureBonusDoublePerfects.ContainsKey(bonusId)) {
      _usAdventureBonusDoublePerfects[bonusId] = true;

      // Fires only when all three flags are set; for example, DuckHunt and TurkeyHunt true with
      // PheasantHunt false unlocks nothing.
      if (All(_usAdventureBonusDoublePerfects.Values)) {
        UnlockAchievement(AchievementId.TripleTrouble);
      }
    }

    // Independent of the triple check: a single double perfect in TurkeyHunt earns
    // HappyThanksgiving.
    if (bonusId == BonusID.TurkeyHunt) {
      UnlockAchievement(AchievementId.HappyThanksgiving);
    }
  }

  /// <summary>
  /// Call whenever the player earns coins.
  /// </summary>
  /// <param name="coinsEarned">The number of coins earned.</param>
  public void OnEarnedCoins(int coinsEarned) {
    _coinsEarned += coinsEarned;

    // Example: earning 600 and then 450 gives 1050, which unlocks on the second call; later calls
    // keep reaching this line, but UnlockAchievement ignores repeats.
    if (_coinsEarned >= 1000) {
      UnlockAchievement(AchievementId.StrikeItRich);
    }
  }

  /// <summary>
  /// Call whenever the player earns a stand gold star.
  /// </summary>
  public void OnEarnedGoldStar() {
    // Stars are re-read from StarTracker on every call rather than cached, so the result reflects
    // all stands, not just the one that triggered the call.
    TrekID[] TrekIDs = { TrekID.Keyser, TrekID.Riggins, TrekID.Portales };
    List<bool> hasGoldStars = new List<bool>();

    foreach (var trekId in TrekIDs) {
      foreach (StandID standID in Enum<StandID>.GetValues()) {
        // A stand counts as gold at three or more stars, and every StandID value on each of the
        // three treks must qualify.
        hasGoldStars.Add(GameStatus.Instance.StarTracker.GetTrekStandStars((int)trekId, (int)standID) >= 3);
      }
    }

    if (All(hasGoldStars)) {
      UnlockAchievement(AchievementId.Golden);
    }
  }

  /// <summary>
  /// Call whenever a player finishes a trek.
  /// </summary>
  /// <param name="trekId">Trek identifier.</param>
  public void OnCompletedTrek(TrekID trekId) {
    if (_usAdventureCompletedTreks.ContainsKey(trekId)) {
      _usAdventureCompletedTreks[trekId] = true;

      if (All(_usAdventureCompletedTreks.Values)) {
        UnlockAchievement(AchievementId.CoastToCoast);
      }
    }
  }

  /// <summary>
  /// Unlocks the achievement and reports it to the platform.
  /// </summary>
  /// <param name="achievementId">Achievement identifier.</param>
  private void UnlockAchievement(AchievementId achievementId) {
    int instanceId = (int)achievementId;

    // The log and platform report happen only while this flag is still false, so repeated unlocks
    // of the same id do nothing.
    if (!_earnedAchievements[instanceId]) {
      _earnedAchievements[instanceId] = true;
      Debug.Log("Achievement " + achievementId.ToString() + " Unlocked");
      PlayGameServices.unlockAchievement(_achievementIdsAndroid[achievementId], true);
    }
  }

  private void Load() {
    using (SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(_GetSaveKey())) {
      // Replaces the constructor's dictionaries wholesale, so the saved contents decide which
      // bonuses and treks are tracked.
      _usAdventureBonusDoublePerfects = ReadDictionary<BonusID, bool>(saveContext, "USAdventureDoublePerfects");
      _coinsEarned = saveContext.Read<int>("CoinsEarned");
      _usAdventureCompletedTreks = ReadDictionary<TrekID, bool>(saveContext, "USAdventureCompletedTreks");
      _earnedAchievements = ReadArray<bool>(saveContext, "EarnedAchievements");
    }
  }

  public void Save() {
    using (SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(_GetSaveKey())) {
      saveContext.Write<int>(_saveCheck, 1);
      WriteDictionary<BonusID, bool>(saveContext, "USAdventureDoublePerfects", _usAdventureBonusDoublePerfects);
      saveContext.Write<int>("CoinsEarned", _coinsEarned);
      WriteDictionary<TrekID, bool>(saveContext, "USAdventureCompletedTreks", _usAdventureCompletedTreks);
      WriteArray<bool>(saveContext, "EarnedAchievements", _earnedAchievements);
    }
  }

  /// <summary>
  /// Evaluates every element with no early exit, and returns true for an empty sequence.
  /// </summary>
  private static bool All(IEnumerable<bool> boolEnumerable) {
    var all = true;
    foreach (var boolean in boolEnumerable) {
      all = all && boolean;
    }
    return all;
  }

  /// <summary>
  /// Pairs keys and values by position, relying on WriteDictionary storing both arrays in matching
  /// order; a repeated key makes Dictionary.Add throw.
  /// </summary>
  private static Dictionary<TKey, TValue> ReadDictionary<TKey, TValue>(SaveRepository.SaveContext saveContext, string key) {
    var keysInDictionary = ReadArray<TKey>(saveContext, key + "_keys");
    var valuesInDictionary = ReadArray<TValue>(saveContext, key + "_values");
    var dictionary = new Dictionary<TKey, TValue>();

    for ( var index = 0; index < keysInDictionary.Length; index++) {
      dictionary.Add(keysInDictionary[index], valuesInDictionary[index]);
    }

    return dictionary;
  }

  private static void WriteDictionary<TKey, TValue>(SaveRepository.SaveContext saveContext, string key, Dictionary<TKey, TValue> dictionary) {
    // A Dictionary enumerates Keys and Values in the same order, which is what lets ReadDictionary
    // zip them back together.
    WriteArray<TKey>(saveContext, key + "_keys", dictionary.Keys.ToArray());
    WriteArray<TValue>(saveContext, key + "_values", dictionary.Values.ToArray());
  }

  private static T[] ReadArray<T>(SaveRepository.SaveContext saveContext, string key) {
    // The length is stored under key_size and each element under key_ plus a six-digit zero-padded
    // index, for example EarnedAchievements_000004 for index 4.
    int arraySize = saveContext.Read<int>(key + "_size");
    T[] array = new T[arraySize];

    for (int i = 0; i < arraySize; ++i) {
      array[i] = saveContext.Read<T>(key + "_" + string.Format("{0:000000}", i));
    }

    return array;
  }

  private static void WriteArray<T>(SaveRepository.SaveContext saveContext, string key, T[] array) {
    int arraySize = array.Length;
    saveContext.Write<int>(key + "_size", arraySize);

    for (int i = 0; i < arraySize; ++i) {
      saveContext.Write<T>(key + "_" + string.Format("{0:000000}", i), array[i]);
    }
  }

  private string _GetSaveKey() {
    // The account id is appended with no separator.
    return _saveKey + NetworkAccount.Instance.StringAccountId;
  }
}
