/*
 * 
 * Used to store the actual definitions of the key properties to be used.
 * All should be descriptive and reasonably short.
 * 
 */

using UnityEngine;
using System;

public class RepositoryProperty
{
	public enum Property
	{
		// Style 0: Indexing by either standID or trekID, dont know when to use which
		AdventureStats,
		AdventureStats_BucksKilled,
		AdventureStats_SpecificCrittersKilled,
		AdventureStats_Resources,
		// Style 1: Index by trekID
		TrekStats,
		TrekStats_CrittersKilled,
		// Style 2: Index by standID
		StandStats,
		StandStats_Played,
		StandStats_BuckKilled,
		// Style 3: BadgeUnlocks
		BadgeUnlocks,
		// Style 4: Index by bonusGame
		BonusUnlocks,
		// Style 5: Index by powerUp
		PowerupUnlocks,
		// Style 6: Index by trekID, index by standID
		StarData
	};

	/// <summary>
	/// These strings are the JSON property names in stored data. Renaming one orphans existing
	/// saved entries under the old name.
	/// </summary>
	public static string GetStringForProperty(Property property)
	{
		switch(property)
		{
		case Property.AdventureStats:
			return "AdventureStats";
		case Property.AdventureStats_BucksKilled:
			// Sub-property names only need to be unique within their parent object. "BucksKilled"
			// and "BuckKilled" are different keys.
			return "BucksKilled";
		case Property.AdventureStats_SpecificCrittersKilled:
			return "SpecificCrittersKilled";
		case Property.AdventureStats_Resources:
			return "Resources";
		// -----
		case Property.TrekStats:
			return "TrekStats";
		case Property.TrekStats_CrittersKilled:
			return "CrittersKilled";
		// -----
		case Property.StandStats:
			return "StandStats";
		case Property.StandStats_Played:
			return "Played";
		case Property.StandStats_BuckKilled:
			return "BuckKilled";
		// -----
		case Property.BadgeUnlocks:
			return "BadgeUnlocks";
		// -----
		case Property.BonusUnlocks:
			return "BonusUnlocks";
		// -----
		case Property.PowerupUnlocks:
			return "PowerupUnlocks";
		// -----
		case Property.StarData:
			return "StarData";
		}
		
		// This is returned for a value missing from the switch. Adding an enum member without a
		// case would write an empty property name.
		return string.Empty;
	}
}
