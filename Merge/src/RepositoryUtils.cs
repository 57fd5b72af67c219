using UnityEngine;
using System;
using System.Text;
using System.Collections.Generic;

/// <summary>
/// Packs the player's progress into the key/value text that RepositorySystem stores through the
/// network repository, and merges such text back into the local trackers.
///
/// Format: a run of entries "key=value;" followed by the version string RepositorySystem appends.
/// Keys come from RepositoryKeys with the trek, stand or adventure index filled in, for example
/// "BadgeStandStats.3.1.BadgeStandPlayed" or "Star.3.1". Flags are "0"/"1", counters decimal. The
/// three unlock lists (badges, bonus games, power-ups) are one entry each whose value lists a flag
/// per enum value in enum order, comma separated, like RepositoryJsonUtils' arrays.
///
/// Merging only ever adds progress: a stored unlock or flag is applied only when true, and a stored
/// counter or star count only when it is higher than the local one.
/// </summary>
public static class RepositoryUtils
{
	private const char EntrySeparator = ';';
	private const char ValueSeparator = '=';
	private const char ListSeparator = ',';

	//-------------------------------------------------------------
	// Unpacking
	//-------------------------------------------------------------

	/// <summary>
	/// Decodes the stored bytes (UTF-16, as RepositorySystem encodes them) into key/value entries.
	/// Data that does not end with the given version gives an empty dictionary, which tells the
	/// caller there is nothing it can merge.
	/// </summary>
	public static Dictionary<string, string> UnpackageRawData(byte[] rawData, string version)
	{
		Dictionary<string, string> entries = new Dictionary<string, string>();

		string dataString = Encoding.Unicode.GetString(rawData);
		if (!dataString.EndsWith(version, StringComparison.Ordinal))
		{
			Debug.Log("Repository data has no version " + version + ". Nothing to merge.");
			return entries;
		}

		_ParseEntries(dataString.Substring(0, dataString.Length - version.Length), entries);
		return entries;
	}

	/// <summary>
	/// Returns, packed again, the retrieved entries whose keys packageData does not hold, so entries
	/// written by a newer client are stored back unchanged.
	/// </summary>
	public static string GetUnrecognizedEntries(Dictionary<string, string> retrievedData, string packageData)
	{
		Dictionary<string, string> packaged = new Dictionary<string, string>();
		_ParseEntries(packageData, packaged);

		StringBuilder builder = new StringBuilder();
		foreach (KeyValuePair<string, string> entry in retrievedData)
		{
			if (!packaged.ContainsKey(entry.Key))
			{
				_AppendEntry(builder, entry.Key, entry.Value);
			}
		}
		return builder.ToString();
	}

	//-------------------------------------------------------------
	// Badges
	//-------------------------------------------------------------

	public static string GetBadgeUnlockString()
	{
		return _UnlockString(RepositoryKeys.Type.BadgeUnlocks, Enum<BadgeID>.GetValuesCount(), i => GameStatus.Instance.BadgeTracker.IsBadgeUnlocked((BadgeID)i));
	}

	public static void SetBadgeUnlockData(Dictionary<string, string> dataDictionary)
	{
		BadgeTracker tracker = GameStatus.Instance.BadgeTracker;
		bool changed = false;
		_ForEachStoredUnlock(dataDictionary, RepositoryKeys.Type.BadgeUnlocks, Enum<BadgeID>.GetValuesCount(), i => changed |= _UnlockBadgeRecord(tracker, (BadgeID)i));
		if (changed)
		{
			tracker.SaveBadgeRecord();
		}
	}

	public static string GetBadgeTrackedStatsString()
	{
		StringBuilder builder = new StringBuilder();
		BadgeTracker tracker = GameStatus.Instance.BadgeTracker;

		BadgeTracker.TrackedStandStats[][] standStats = tracker.StandStats;
		for (int trek = 0; trek < standStats.Length; ++trek)
		{
			for (int stand = 0; stand < standStats[trek].Length; ++stand)
			{
				BadgeTracker.TrackedStandStats stats = standStats[trek][stand];
				_AppendEntry(builder, _Key(RepositoryKeys.Type.BadgeStandPlayed, trek, stand), _Flag(stats._standFinishPlay));
				_AppendEntry(builder, _Key(RepositoryKeys.Type.BadgeStandBuck1Killed, trek, stand), _Flag(stats._stand1stBuckKilled));
				_AppendEntry(builder, _Key(RepositoryKeys.Type.BadgeStandBuck2Killed, trek, stand), _Flag(stats._stand2ndBuckKilled));
				_AppendEntry(builder, _Key(RepositoryKeys.Type.BadgeStandBuck3Killed, trek, stand), _Flag(stats._stand3rdBuckKilled));
			}
		}

		BadgeTracker.TrackedTrekStats[] trekStats = tracker.TrekStats;
		for (int trek = 0; trek < trekStats.Length; ++trek)
		{
			_AppendEntry(builder, _Key(RepositoryKeys.Type.BadgeTrekCrittersKilled, trek), trekStats[trek]._numCritterKilled.ToString());
		}

		BadgeTracker.TrackedAdventureStats[] adventureStats = tracker.AdventureStats;
		for (int adventure = 0; adventure < adventureStats.Length; ++adventure)
		{
			_AppendEntry(builder, _Key(RepositoryKeys.Type.BadgeAdventureBucksKilled, adventure), adventureStats[adventure]._numBuckKilled.ToString());
			_AppendEntry(builder, _Key(RepositoryKeys.Type.BadgeAdventureSpecificCritterKilled, adventure), adventureStats[adventure]._numSpecificCritterKilled.ToString());
			_AppendEntry(builder, _Key(RepositoryKeys.Type.BadgeAdventureResourcesCollected, adventure), adventureStats[adventure]._numResourceCollected.ToString());
		}

		return builder.ToString();
	}

	public static void SetBadgeTrackedStatsData(Dictionary<string, string> dataDictionary)
	{
		BadgeTracker tracker = GameStatus.Instance.BadgeTracker;
		bool changed = false;

		BadgeTracker.TrackedStandStats[][] standStats = tracker.StandStats;
		for (int trek = 0; trek < standStats.Length; ++trek)
		{
			for (int stand = 0; stand < standStats[trek].Length; ++stand)
			{
				BadgeTracker.TrackedStandStats stats = standStats[trek][stand];
				changed |= _MergeFlag(dataDictionary, _Key(RepositoryKeys.Type.BadgeStandPlayed, trek, stand), ref stats._standFinishPlay);
				changed |= _MergeFlag(dataDictionary, _Key(RepositoryKeys.Type.BadgeStandBuck1Killed, trek, stand), ref stats._stand1stBuckKilled);
				changed |= _MergeFlag(dataDictionary, _Key(RepositoryKeys.Type.BadgeStandBuck2Killed, trek, stand), ref stats._stand2ndBuckKilled);
				changed |= _MergeFlag(dataDictionary, _Key(RepositoryKeys.Type.BadgeStandBuck3Killed, trek, stand), ref stats._stand3rdBuckKilled);
			}
		}

		BadgeTracker.TrackedTrekStats[] trekStats = tracker.TrekStats;
		for (int trek = 0; trek < trekStats.Length; ++trek)
		{
			changed |= _MergeCount(dataDictionary, _Key(RepositoryKeys.Type.BadgeTrekCrittersKilled, trek), ref trekStats[trek]._numCritterKilled);
		}

		BadgeTracker.TrackedAdventureStats[] adventureStats = tracker.AdventureStats;
		for (int adventure = 0; adventure < adventureStats.Length; ++adventure)
		{
			changed |= _MergeCount(dataDictionary, _Key(RepositoryKeys.Type.BadgeAdventureBucksKilled, adventure), ref adventureStats[adventure]._numBuckKilled);
			changed |= _MergeCount(dataDictionary, _Key(RepositoryKeys.Type.BadgeAdventureSpecificCritterKilled, adventure), ref adventureStats[adventure]._numSpecificCritterKilled);
			changed |= _MergeCount(dataDictionary, _Key(RepositoryKeys.Type.BadgeAdventureResourcesCollected, adventure), ref adventureStats[adventure]._numResourceCollected);
		}

		if (changed)
		{
			tracker.SaveTrackedStats();
		}
	}

	//-------------------------------------------------------------
	// Bonus games and power-ups
	//-------------------------------------------------------------

	public static string GetBonusUnlockString()
	{
		return _UnlockString(RepositoryKeys.Type.BonusUnlocks, Enum<BonusID>.GetValuesCount(), i => GameStatus.Instance.BonusGameManager.IsBonusGameUnlocked((BonusID)i));
	}

	public static void SetBonusUnlockData(Dictionary<string, string> dataDictionary)
	{
		_ForEachStoredUnlock(dataDictionary, RepositoryKeys.Type.BonusUnlocks, Enum<BonusID>.GetValuesCount(), i =>
		{
			if (!GameStatus.Instance.BonusGameManager.IsBonusGameUnlocked((BonusID)i))
			{
				GameStatus.Instance.BonusGameManager.UnlockBonusGame((BonusID)i);
			}
		});
	}

	public static string GetPowerupUnlockString()
	{
		return _UnlockString(RepositoryKeys.Type.PowerupUnlocks, Enum<PowerUpID>.GetValuesCount(), i => GameStatus.Instance.PowerUpManager.IsPowerUpUnlocked((PowerUpID)i));
	}

	public static void SetPowerupUnlockData(Dictionary<string, string> dataDictionary)
	{
		_ForEachStoredUnlock(dataDictionary, RepositoryKeys.Type.PowerupUnlocks, Enum<PowerUpID>.GetValuesCount(), i =>
		{
			if (!GameStatus.Instance.PowerUpManager.IsPowerUpUnlocked((PowerUpID)i))
			{
				GameStatus.Instance.PowerUpManager.UnlockPowerUp((PowerUpID)i);
			}
		});
	}

	//-------------------------------------------------------------
	// Stars
	//-------------------------------------------------------------

	public static string GetTrekStandStarString()
	{
		StringBuilder builder = new StringBuilder();
		StarTracker tracker = GameStatus.Instance.StarTracker;
		for (int trek = 0; trek < tracker.NumTreks; ++trek)
		{
			for (int stand = 0; stand < tracker.NumStands; ++stand)
			{
				_AppendEntry(builder, _Key(RepositoryKeys.Type.TrekStandStars, trek, stand), tracker.GetTrekStandStars(trek, stand).ToString());
			}
		}
		return builder.ToString();
	}

	public static void SetTrekStandStarData(Dictionary<string, string> dataDictionary)
	{
		StarTracker tracker = GameStatus.Instance.StarTracker;
		bool changed = false;
		for (int trek = 0; trek < tracker.NumTreks; ++trek)
		{
			for (int stand = 0; stand < tracker.NumStands; ++stand)
			{
				int stars = tracker.GetTrekStandStars(trek, stand);
				if (_MergeCount(dataDictionary, _Key(RepositoryKeys.Type.TrekStandStars, trek, stand), ref stars))
				{
					tracker.SetTrekStandStars(trek, stand, stars);
					changed = true;
				}
			}
		}
		// SetTrekStandStars only changes memory.
		if (changed)
		{
			tracker.Save();
		}
	}

	//-------------------------------------------------------------
	// Device profile
	//-------------------------------------------------------------

	/// <summary>
	/// Called when a signed-in account has nothing in the repository yet: merges the progress saved
	/// on this device under the default account (badges, tracked stats, bonus games, power-up
	/// resources) into the current account and saves it, then clears the default account's badges,
	/// stats and bonus games so the same device progress is not merged into a second account.
	/// Stars are saved per device, not per account, so they need nothing here.
	/// </summary>
	public static void MergeDefaultToNewProfile()
	{
		BadgeTracker badgeTracker = GameStatus.Instance.BadgeTracker;

		// Badges
		BadgeRecord[] defaultRecords = badgeTracker.GetBadgeRecords(true);
		foreach (BadgeRecord record in defaultRecords)
		{
			if (record != null && record._isUnlocked)
			{
				_UnlockBadgeRecord(badgeTracker, record._badgeID);
			}
		}
		badgeTracker.SaveBadgeRecord();

		// Tracked stats
		BadgeTracker.TrackedStandStats[][] defaultStandStats = badgeTracker.GetStandStats(true);
		for (int trek = 0; trek < defaultStandStats.Length && trek < badgeTracker.StandStats.Length; ++trek)
		{
			for (int stand = 0; stand < defaultStandStats[trek].Length && stand < badgeTracker.StandStats[trek].Length; ++stand)
			{
				BadgeTracker.TrackedStandStats from = defaultStandStats[trek][stand];
				BadgeTracker.TrackedStandStats to = badgeTracker.StandStats[trek][stand];
				to._standFinishPlay |= from._standFinishPlay;
				to._stand1stBuckKilled |= from._stand1stBuckKilled;
				to._stand2ndBuckKilled |= from._stand2ndBuckKilled;
				to._stand3rdBuckKilled |= from._stand3rdBuckKilled;
			}
		}

		BadgeTracker.TrackedTrekStats[] defaultTrekStats = badgeTracker.GetTrekStats(true);
		for (int trek = 0; trek < defaultTrekStats.Length && trek < badgeTracker.TrekStats.Length; ++trek)
		{
			badgeTracker.TrekStats[trek]._numCritterKilled = Math.Max(badgeTracker.TrekStats[trek]._numCritterKilled, defaultTrekStats[trek]._numCritterKilled);
		}

		BadgeTracker.TrackedAdventureStats[] defaultAdventureStats = badgeTracker.GetAdventureStats(true);
		for (int adventure = 0; adventure < defaultAdventureStats.Length && adventure < badgeTracker.AdventureStats.Length; ++adventure)
		{
			BadgeTracker.TrackedAdventureStats from = defaultAdventureStats[adventure];
			BadgeTracker.TrackedAdventureStats to = badgeTracker.AdventureStats[adventure];
			to._numBuckKilled = Math.Max(to._numBuckKilled, from._numBuckKilled);
			to._numSpecificCritterKilled = Math.Max(to._numSpecificCritterKilled, from._numSpecificCritterKilled);
			to._numResourceCollected = Math.Max(to._numResourceCollected, from._numResourceCollected);
		}
		badgeTracker.SaveTrackedStats();

		// Bonus games
		bool[] defaultBonusUnlocks = GameStatus.Instance.BonusGameManager.GetUnlocks(true);
		for (int i = 0; i < defaultBonusUnlocks.Length; ++i)
		{
			if (defaultBonusUnlocks[i])
			{
				GameStatus.Instance.BonusGameManager.UnlockBonusGame((BonusID)i);
			}
		}

		// Power-up resources. GetUnlocks(true) loads the default account's amounts into the
		// manager's own array, so the current amounts are kept first and the higher of the two
		// is saved for the current account.
		PowerUpManager powerUpManager = GameStatus.Instance.PowerUpManager;
		int[][] ownedAmounts = new int[powerUpManager._powerUps.Length][];
		for (int p = 0; p < powerUpManager._powerUps.Length; ++p)
		{
			PowerUp.ResourceRequirements[] resources = powerUpManager._powerUps[p]._requiredResources;
			ownedAmounts[p] = new int[resources.Length];
			for (int r = 0; r < resources.Length; ++r)
			{
				ownedAmounts[p][r] = resources[r]._ownedAmount;
			}
		}
		PowerUp[] merged = powerUpManager.GetUnlocks(true);
		for (int p = 0; p < merged.Length && p < ownedAmounts.Length; ++p)
		{
			PowerUp.ResourceRequirements[] resources = merged[p]._requiredResources;
			for (int r = 0; r < resources.Length && r < ownedAmounts[p].Length; ++r)
			{
				resources[r]._ownedAmount = Math.Max(resources[r]._ownedAmount, ownedAmounts[p][r]);
			}
		}
		powerUpManager.Save();

		// The device progress now lives in this account.
		badgeTracker.ResetBadgeRecord(true);
		badgeTracker.ResetDefaultAccountTrackedStats();
		GameStatus.Instance.BonusGameManager.ResetUnlocks(true);
	}

	//-------------------------------------------------------------
	// Helpers
	//-------------------------------------------------------------

	private static string _Key(RepositoryKeys.Type type, params object[] indices)
	{
		return string.Format(RepositoryKeys.GetKeyForType(type), indices);
	}

	private static void _AppendEntry(StringBuilder builder, string key, string value)
	{
		builder.Append(key).Append(ValueSeparator).Append(value).Append(EntrySeparator);
	}

	/// <summary>
	/// Entries without a separator are skipped; a key given twice keeps its last value.
	/// </summary>
	private static void _ParseEntries(string data, Dictionary<string, string> entries)
	{
		string[] parts = data.Split(EntrySeparator);
		foreach (string part in parts)
		{
			int separator = part.IndexOf(ValueSeparator);
			if (separator > 0)
			{
				entries[part.Substring(0, separator)] = part.Substring(separator + 1);
			}
		}
	}

	private static string _Flag(bool value)
	{
		return value ? "1" : "0";
	}

	private static string _FlagList(bool[] values)
	{
		StringBuilder builder = new StringBuilder();
		for (int i = 0; i < values.Length; ++i)
		{
			if (i > 0)
			{
				builder.Append(ListSeparator);
			}
			builder.Append(_Flag(values[i]));
		}
		return builder.ToString();
	}

	/// <summary>
	/// One entry under type's key: the flags of ids 0 to count - 1.
	/// </summary>
	private static string _UnlockString(RepositoryKeys.Type type, int count, Func<int, bool> isUnlocked)
	{
		bool[] unlocks = new bool[count];
		for (int i = 0; i < count; ++i)
		{
			unlocks[i] = isUnlocked(i);
		}
		StringBuilder builder = new StringBuilder();
		_AppendEntry(builder, RepositoryKeys.GetKeyForType(type), _FlagList(unlocks));
		return builder.ToString();
	}

	/// <summary>
	/// Calls unlock for each id below count that type's stored flags mark unlocked; nothing when the
	/// key is missing.
	/// </summary>
	private static void _ForEachStoredUnlock(Dictionary<string, string> dataDictionary, RepositoryKeys.Type type, int count, Action<int> unlock)
	{
		bool[] unlocks = _ReadFlagList(dataDictionary, RepositoryKeys.GetKeyForType(type));
		for (int i = 0; unlocks != null && i < unlocks.Length && i < count; ++i)
		{
			if (unlocks[i])
			{
				unlock(i);
			}
		}
	}

	/// <summary>
	/// Null when the key is missing.
	/// </summary>
	private static bool[] _ReadFlagList(Dictionary<string, string> dataDictionary, string key)
	{
		string value;
		if (!dataDictionary.TryGetValue(key, out value))
		{
			return null;
		}
		if (value.Length == 0)
		{
			return new bool[0];
		}

		string[] items = value.Split(ListSeparator);
		bool[] flags = new bool[items.Length];
		for (int i = 0; i < items.Length; ++i)
		{
			flags[i] = (items[i] == "1");
		}
		return flags;
	}

	/// <summary>
	/// Sets target when the stored flag is true and target is not yet; returns whether it changed.
	/// </summary>
	private static bool _MergeFlag(Dictionary<string, string> dataDictionary, string key, ref bool target)
	{
		string value;
		if (!target && dataDictionary.TryGetValue(key, out value) && value == "1")
		{
			target = true;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Raises target to the stored count when that is higher; returns whether it changed.
	/// </summary>
	private static bool _MergeCount(Dictionary<string, string> dataDictionary, string key, ref int target)
	{
		string value;
		int count;
		if (dataDictionary.TryGetValue(key, out value) && int.TryParse(value, out count) && count > target)
		{
			target = count;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Marks the badge's record unlocked without saving; returns whether it changed. The tracker's
	/// own UnlockBadge is not used because it ignores unlocks during tournament and challenge play,
	/// which does not apply to progress restored from the repository.
	/// </summary>
	private static bool _UnlockBadgeRecord(BadgeTracker tracker, BadgeID badgeID)
	{
		foreach (BadgeRecord record in tracker._badgeRecords)
		{
			if (record != null && record._badgeID == badgeID)
			{
				if (record._isUnlocked)
				{
					return false;
				}
				record._isUnlocked = true;
				return true;
			}
		}
		return false;
	}
}
