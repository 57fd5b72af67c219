/*
 * Maps each RepositoryKeys.Type value to a fixed key string, built once in the static constructor
 * and read through GetKeyForType. Most keys are a prefix from _GetBase followed by the enum
 * value's name, and the prefix keeps its {0} and {1} placeholders for the caller to fill.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RepositoryKeys
{
	public enum Type
	{
		BadgeUnlocks,
		
		BadgeStandPlayed,
		BadgeStandBuck1Killed,
		BadgeStandBuck2Killed,
		BadgeStandBuck3Killed,
		
		BadgeTrekCrittersKilled,
		
		BadgeAdventureBucksKilled,
		BadgeAdventureSpecificCritterKilled,
		BadgeAdventureResourcesCollected,
		
		BonusUnlocks,
		
		PowerupUnlocks,
		
		ResourceInventory,
		
		TrekStandStars
		
	}

	/// <summary>
	/// Filled only by the static constructor and never changed afterwards; it holds one entry per
	/// Type value.
	/// </summary>
	private static readonly Dictionary<Type, string> _keys;
	static RepositoryKeys()
	{
		Dictionary<Type, string> keys = new Dictionary<Type, string>();
		// Appending an enum to a string uses its name, and _GetBase gives an empty prefix here, so
		// the key is just "BadgeUnlocks".
		keys.Add(RepositoryKeys.Type.BadgeUnlocks, _GetBase(RepositoryKeys.Type.BadgeUnlocks) + RepositoryKeys.Type.BadgeUnlocks);
		
		keys.Add(RepositoryKeys.Type.BadgeStandPlayed, _GetBase(RepositoryKeys.Type.BadgeStandPlayed) + RepositoryKeys.Type.BadgeStandPlayed);
		// Gives "BadgeStandStats.{0}.{1}.BadgeStandBuck1Killed", with two placeholders left open.
		keys.Add(RepositoryKeys.Type.BadgeStandBuck1Killed, _GetBase(RepositoryKeys.Type.BadgeStandBuck1Killed) + RepositoryKeys.Type.BadgeStandBuck1Killed);
		keys.Add(RepositoryKeys.Type.BadgeStandBuck2Killed, _GetBase(RepositoryKeys.Type.BadgeStandBuck2Killed) + RepositoryKeys.Type.BadgeStandBuck2Killed);
		keys.Add(RepositoryKeys.Type.BadgeStandBuck3Killed, _GetBase(RepositoryKeys.Type.BadgeStandBuck3Killed) + RepositoryKeys.Type.BadgeStandBuck3Killed);
		keys.Add(RepositoryKeys.Type.BadgeTrekCrittersKilled, _GetBase(RepositoryKeys.Type.BadgeTrekCrittersKilled) + RepositoryKeys.Type.BadgeTrekCrittersKilled);
		
		keys.Add(RepositoryKeys.Type.BadgeAdventureBucksKilled, _GetBase(RepositoryKeys.Type.BadgeAdventureBucksKilled) + RepositoryKeys.Type.BadgeAdventureBucksKilled);
		keys.Add(RepositoryKeys.Type.BadgeAdventureSpecificCritterKilled, _GetBase(RepositoryKeys.Type.BadgeAdventureSpecificCritterKilled) + RepositoryKeys.Type.BadgeAdventureSpecificCritterKilled);
		keys.Add(RepositoryKeys.Type.BadgeAdventureResourcesCollected, _GetBase(RepositoryKeys.Type.BadgeAdventureResourcesCollected) + RepositoryKeys.Type.BadgeAdventureResourcesCollected);
		
		keys.Add(RepositoryKeys.Type.BonusUnlocks, _GetBase(RepositoryKeys.Type.BonusUnlocks) + RepositoryKeys.Type.BonusUnlocks);
		
		keys.Add(RepositoryKeys.Type.PowerupUnlocks, _GetBase(RepositoryKeys.Type.PowerupUnlocks) + RepositoryKeys.Type.PowerupUnlocks);
		
		keys.Add(RepositoryKeys.Type.ResourceInventory, _GetBase(RepositoryKeys.Type.ResourceInventory) + RepositoryKeys.Type.ResourceInventory);
		
		// This key is only the prefix, with no enum name appended: "Star.{0}.{1}".
		keys.Add(RepositoryKeys.Type.TrekStandStars, _GetBase(RepositoryKeys.Type.TrekStandStars));
		
		_keys = keys;
	}

	/// <summary>
	/// A Type value that the static constructor never added throws KeyNotFoundException here, so
	/// every new enum value needs its own keys.Add line.
	/// </summary>
	public static string GetKeyForType( Type type )
	{
		return _keys[type];
	}
	
	/// <summary>
	/// Types with no case here, such as BonusUnlocks or ResourceInventory, fall through to an empty
	/// prefix.
	/// </summary>
	private static string _GetBase( Type type )
	{
		switch( type )
		{
		case Type.BadgeStandPlayed:
		case Type.BadgeStandBuck1Killed:
		case Type.BadgeStandBuck2Killed:
		case Type.BadgeStandBuck3Killed:
			return "BadgeStandStats.{0}.{1}.";
			
		case Type.BadgeTrekCrittersKilled:
			return "BadgeTrekStats.{0}.";
		
		case Type.BadgeAdventureBucksKilled:
		case Type.BadgeAdventureSpecificCritterKilled:
		case Type.BadgeAdventureResourcesCollected:
			return "BadgeAdventureStats.{0}.";
			
		case Type.TrekStandStars:
			return "Star.{0}.{1}";
		}
		
		return string.Empty;
	}
}
