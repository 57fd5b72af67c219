using UnityEngine;
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using LitJson;

/// <summary>
/// Converts between the in-game progress trackers and one JSON object whose arrays are positional.
/// The writers and setters must agree on the element order of each array, because the arrays carry
/// no index keys.
/// </summary>
public class RepositoryJsonUtils
{
	public RepositoryJsonUtils() {}

	// Shared static JSonWriter since there is only one Writer instance needed at a time
	private static JsonWriter m_jsonWriter = null;

	// JsonData = http://forum.unity3d.com/threads/litjson-primer.52782/

	/*
	 * 	Unpackages retrieved data and converts raw bytes to JSON object
	 * 
	 * 	Bytes must be of valid ASCII, otherwise strip off unrecognized ASCII
	 * 	Format of JSON Header
	 * 
	 * 	Version_Format_JSON_#_[0-9].[0-9]
	 */

	public static JsonData UnpackageRawData(byte[] rawData)
	{
		// Null tells the caller to skip the merge. It is returned both when no version header is
		// found and when the JSON fails to parse.
		JsonData jsonData = null;
		
		// Revert bytes to string and check for Header to assume this was json file
		 // if so, remove then proceed with conversion
		string dataString = Encoding.ASCII.GetString(rawData);
		// The dots in this pattern are unescaped and match any character, so
		// "Version_Format_JSON_#_1x2" also matches.
		string versionFormat = "Version_Format_JSON_#_[0-9].[0-9]";		
		MatchCollection matchCollection = Regex.Matches(dataString, versionFormat);
		if (matchCollection.Count > 0)
		{
			// Every match is removed, not just the first, so the header may sit before or after
			// the JSON text.
			dataString = Regex.Replace(dataString, versionFormat, String.Empty);
		}
		else
		{
			return null;	
		}

		// Transform string into JSON Object
		try
		{
			// The input is ASCII-decoded, so any non-ASCII byte has already become '?' and may
			// make the parse fail.
			jsonData = JsonMapper.ToObject(dataString);
		}
		catch
		{
			Debug.Log ("Parse JSON ERROR!!!");
			return null;
		}

		return jsonData;
	}

	/// <summary>
	/// This merges rather than overwrites. Unlocks and flags only go from false to true, and
	/// counters and stars only rise. Loading older data can therefore never lose local progress.
	/// </summary>
	public static void SetJsonDataToRepository(JsonData jsonData)
	{
		// Each setter indexes its property name directly. If a section is absent, LitJson throws
		// on the lookup, and nothing here catches it.
		_SetBadgeUnlocks(jsonData);
		_SetBadgeTrackedAdventureStats(jsonData);
		_SetBadgeTrackedTrekStats(jsonData);
		_SetBadgeTrackedSiteStats(jsonData);
		
		_SetBonusUnlocks(jsonData);
		_SetPowerupUnlocks(jsonData);
		
		_SetStarData(jsonData);
	}

	/// <summary>
	/// Builds the JSON without the version header. A caller must append "Version_Format_JSON_#_d.d"
	/// before storing, or UnpackageRawData will reject the data on reload.
	/// </summary>
	public static string GetRepositoryJsonString()
	{
		StringBuilder builder = new StringBuilder();
		
		// Create Writer and let it write to the builder
		m_jsonWriter = new JsonWriter(builder);
		
		// Create starting bracket
		m_jsonWriter.WriteObjectStart();
					  
		  // Write Data
		  _WriteBadgeUnlocks();
		  // The section order in the output does not matter to the setters, since they look each
		  // section up by property name.
		  _WriteBadgeTrackedAdventureStats();
		  _WriteBadgeTrackedTrekStats();
		  _WriteBadgeTrackedSiteStats();
		
		  _WriteBonusUnlocks();
		  _WritePowerupUnlocks();
		
		  _WriteStarData();
		
		// Create ending bracket
		m_jsonWriter.WriteObjectEnd();
		
		return builder.ToString();
	}

	private static void _WriteBadgeUnlocks()
	{
		// Grab name
		string badgeUnlockString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.BadgeUnlocks);
		
		// Write Property Name
		m_jsonWriter.WritePropertyName(badgeUnlockString);
		
		// Start array
		m_jsonWriter.WriteArrayStart();
		
		// Loop through all badges and write their value
		for (int i = 0; i < Enum<BadgeID>.GetValuesCount(); ++i)
		{
			// The array index is the BadgeID value. Reordering or inserting enum members shifts
			// the meaning of saved entries, while appending new ones is tolerated.
			m_jsonWriter.Write(GameStatus.Instance.BadgeTracker.IsBadgeUnlocked((BadgeID)i));
		}
		
		// End Array
		m_jsonWriter.WriteArrayEnd();
	}

	/// <summary>
	/// If the stored array is shorter than the enum, the extra badges are left untouched. Stored
	/// entries beyond the enum count are ignored.
	/// </summary>
	private static void _SetBadgeUnlocks(JsonData jsonData)
	{
		// Grab property name
		string badgeUnlockString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.BadgeUnlocks);
		
		for (int i = 0; i < Enum<BadgeID>.GetValuesCount(); ++i)
		{
	        // Check to ensure entries exist, if not the the new users has fewer entries
			// than the old user.  That's fine.
			if (i < jsonData[badgeUnlockString].Count)
			{
				// check to update existing user's damn if they haven't unlocked yet
				if ((bool)jsonData[badgeUnlockString][i] == true)
				{
					// Only true entries act. A stored false never relocks a badge that is unlocked
					// locally.
					GameStatus.Instance.BadgeTracker.UnlockBadge((BadgeID)i);
				}
			}
			else
			{
				Debug.Log ("BadgeUnlocks entry not in JSON, Out of range. Nothing to update.");
			}
		}
	}

	private static void _WriteBadgeTrackedAdventureStats()
	{
		// Grab name
		string badgeAdventureStatsString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.AdventureStats);
		string badgeStatKilledBuckString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.AdventureStats_BucksKilled);
		string badgeStatKilledSpecificCritterString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.AdventureStats_SpecificCrittersKilled);
		string badgeStatResourcesString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.AdventureStats_Resources);
		
		// Write Property Name
		m_jsonWriter.WritePropertyName(badgeAdventureStatsString);
		
		// Start array
		m_jsonWriter.WriteArrayStart();
		
		BadgeTracker.TrackedAdventureStats[] stats = GameStatus.Instance.BadgeTracker.AdventureStats;
		// There is one object per array slot. The setter reads back by the same position, so the
		// array length and order must stay stable.
		for (int stand = 0; stand < stats.Length; ++stand)
		{
			// Write Array Contained Data
			m_jsonWriter.WriteObjectStart();
			
			// Write each objects properties
			m_jsonWriter.WritePropertyName(badgeStatKilledBuckString);
			m_jsonWriter.Write(stats[stand]._numBuckKilled);
			
			m_jsonWriter.WritePropertyName(badgeStatKilledSpecificCritterString);
			m_jsonWriter.Write(stats[stand]._numSpecificCritterKilled);
			
			m_jsonWriter.WritePropertyName(badgeStatResourcesString);
			m_jsonWriter.Write(stats[stand]._numResourceCollected);
			
			// End array contained data
			m_jsonWriter.WriteObjectEnd();
		}
		
		// End Array
		m_jsonWriter.WriteArrayEnd();
	}

	private static void _SetBadgeTrackedAdventureStats(JsonData jsonData)
	{
		// Grab name
		string badgeAdventureStatsString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.AdventureStats);
		string badgeStatKilledBuckString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.AdventureStats_BucksKilled);
		string badgeStatKilledSpecificCritterString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.AdventureStats_SpecificCrittersKilled);
		string badgeStatResourcesString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.AdventureStats_Resources);
		
		BadgeTracker.TrackedAdventureStats[] stats = GameStatus.Instance.BadgeTracker.AdventureStats;
		for (int stand = 0; stand < stats.Length; ++stand)
		{
			// Write Array Contained Data
	        if (stand < jsonData[badgeAdventureStatsString].Count)
	        {
				// The cast requires an int JSON value. A missing key or a non-int value throws
				// instead of being skipped.
				int num = (int)jsonData[badgeAdventureStatsString][stand][badgeStatKilledBuckString];
				// Keeping the higher value means a stale store cannot lower a count. For example,
				// a stored 5 against a local 8 stays at 8.
				if (num > GameStatus.Instance.BadgeTracker.AdventureStats[stand]._numBuckKilled)
				{
					GameStatus.Instance.BadgeTracker.AdventureStats[stand]._numBuckKilled = num;	
				}
				
				num = (int)jsonData[badgeAdventureStatsString][stand][badgeStatKilledSpecificCritterString];
				if (num > GameStatus.Instance.BadgeTracker.AdventureStats[stand]._numSpecificCritterKilled)
				{
					GameStatus.Instance.BadgeTracker.AdventureStats[stand]._numSpecificCritterKilled = num;
				}
				
				num = (int)jsonData[badgeAdventureStatsString][stand][badgeStatResourcesString];
				if (num > GameStatus.Instance.BadgeTracker.AdventureStats[stand]._numResourceCollected)
				{
					GameStatus.Instance.BadgeTracker.AdventureStats[stand]._numResourceCollected = num;	
				}
	        }
	        else
	        {
	            Debug.Log ("AdventureStatsData entry not in JSON, Out of range. Nothing to update.");
	        }
		}
	}

	private static void _WriteBadgeTrackedTrekStats()
	{
		// Grab name
		string badgeTrekStatsString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.TrekStats);
		string badgeStatKilledCrittersString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.TrekStats_CrittersKilled);
		
		// Write Property Name
		m_jsonWriter.WritePropertyName(badgeTrekStatsString);
		
		// Start array
		m_jsonWriter.WriteArrayStart();
		
		BadgeTracker.TrackedTrekStats[] stats = GameStatus.Instance.BadgeTracker.TrekStats;
		for (int trek = 0; trek < stats.Length; ++trek)
		{
			// Write Array Contained Data
			m_jsonWriter.WriteObjectStart();
			
			// Write each objects properties
			m_jsonWriter.WritePropertyName(badgeStatKilledCrittersString);
			m_jsonWriter.Write(stats[trek]._numCritterKilled);
			
			// End array contained data
			m_jsonWriter.WriteObjectEnd();
		}
		
		// End Array
		m_jsonWriter.WriteArrayEnd();
	}

	private static void _SetBadgeTrackedTrekStats(JsonData jsonData)
	{
		// Grab name
		string badgeTrekStatsString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.TrekStats);
		string badgeStatKilledCrittersString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.TrekStats_CrittersKilled);
		
		BadgeTracker.TrackedTrekStats[] stats = GameStatus.Instance.BadgeTracker.TrekStats;
		for (int trek = 0; trek < stats.Length; ++trek)
		{
	        if (trek < jsonData[badgeTrekStatsString].Count)
	        {
				int num = (int)jsonData[badgeTrekStatsString][trek][badgeStatKilledCrittersString];
				if (num > GameStatus.Instance.BadgeTracker.TrekStats[trek]._numCritterKilled)
				{
					GameStatus.Instance.BadgeTracker.TrekStats[trek]._numCritterKilled = num;	
				}
	        }
	        else
	        {
	            Debug.Log ("TrekStatsData entry not in JSON, Out of range. Nothing to update.");
	        }
		}
	}

	private static void _WriteBadgeTrackedSiteStats()
	{
		// Grab name
		string badgeStandStatsString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.StandStats);
		string badgeStandStatsPlayedString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.StandStats_Played);
		string badgeStandStatsBuckKilledString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.StandStats_BuckKilled);
		
		// Write Property Name
		m_jsonWriter.WritePropertyName(badgeStandStatsString);
		
		// Start array
		m_jsonWriter.WriteArrayStart();
		
		// The jagged trek/stand grid is written as one flat array, trek by trek.
		BadgeTracker.TrackedStandStats[][] stats = GameStatus.Instance.BadgeTracker.StandStats;
		for (int trek = 0; trek < stats.Length; ++trek)
		{
			// The setter rebuilds each flat index as trek * row length + stand. That only matches
			// this order if every trek row has the same length.
			for (int stand = 0; stand < stats[trek].Length; ++stand)
			{
				// Write Array Contained Data
				m_jsonWriter.WriteObjectStart();
				
				// Write each objects properties
				m_jsonWriter.WritePropertyName(badgeStandStatsPlayedString);
				m_jsonWriter.Write(stats[trek][stand]._standFinishPlay);
				
				// Write Inline array
				m_jsonWriter.WritePropertyName(badgeStandStatsBuckKilledString);
				m_jsonWriter.WriteArrayStart();
				
				// Write info of buck killed
				m_jsonWriter.Write(stats[trek][stand]._stand1stBuckKilled);
				m_jsonWriter.Write(stats[trek][stand]._stand2ndBuckKilled);
				m_jsonWriter.Write(stats[trek][stand]._stand3rdBuckKilled);
				
				m_jsonWriter.WriteArrayEnd();
				
				// End array contained data
				m_jsonWriter.WriteObjectEnd();
			}
		}
		
		// End Array
		m_jsonWriter.WriteArrayEnd();
	}

	private static void _SetBadgeTrackedSiteStats(JsonData jsonData)
	{
		// Grab name
		string badgeStandStatsString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.StandStats);
		string badgeStandStatsPlayedString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.StandStats_Played);
		string badgeStandStatsBuckKilledString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.StandStats_BuckKilled);
		
		BadgeTracker.TrackedStandStats[][] stats = GameStatus.Instance.BadgeTracker.StandStats;
		for (int trek = 0; trek < stats.Length; ++trek)
		{
			for (int stand = 0; stand < stats[trek].Length; ++stand)
			{
				// Need to flatten array
				int flattenedIndex = trek * stats[trek].Length + stand;
				
				// Write Array Contained Data
		        if (flattenedIndex < jsonData[badgeStandStatsString].Count)
		        {
					if ((bool)jsonData[badgeStandStatsString][flattenedIndex][badgeStandStatsPlayedString] == true)
					{
						GameStatus.Instance.BadgeTracker.StandStats[trek][stand]._standFinishPlay = true;
					}
						
					// This expects the three-element BuckKilled array written by
					// _WriteBadgeTrackedSiteStats. A shorter array throws.
					if ((bool)jsonData[badgeStandStatsString][flattenedIndex][badgeStandStatsBuckKilledString][0] == true)
					{
						GameStatus.Instance.BadgeTracker.StandStats[trek][stand]._stand1stBuckKilled = true;	
					}
					
					if ((bool)jsonData[badgeStandStatsString][flattenedIndex][badgeStandStatsBuckKilledString][1] == true)
					{
						GameStatus.Instance.BadgeTracker.StandStats[trek][stand]._stand2ndBuckKilled = true;	
					}
					
					if ((bool)jsonData[badgeStandStatsString][flattenedIndex][badgeStandStatsBuckKilledString][2] == true)
					{
						GameStatus.Instance.BadgeTracker.StandStats[trek][stand]._stand3rdBuckKilled = true;	
					}
		        }
			}
		}
	}

	private static void _WriteBonusUnlocks()
	{
		// Grab name
		string bonusUnlockString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.BonusUnlocks);
		
		// Write Property Name
		m_jsonWriter.WritePropertyName(bonusUnlockString);
		
		// Start array
		m_jsonWriter.WriteArrayStart();
		
		// Loop through all bonus games and write their value
		for (int i = 0; i < Enum<BonusID>.GetValuesCount(); ++i)
		{
			// The array index is the BonusID value, so the same enum-order rule as the badges
			// applies.
			m_jsonWriter.Write(GameStatus.Instance.BonusGameManager.IsBonusGameUnlocked((BonusID)i));
		}
		
		// End Array
		m_jsonWriter.WriteArrayEnd();
	}

	private static void _SetBonusUnlocks(JsonData jsonData)
	{
		// Grab property name
		string bonusUnlockString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.BonusUnlocks);
		
		for (int i = 0; i < Enum<BonusID>.GetValuesCount(); ++i)
		{
	        // Check to ensure entries exist, if not the the new users has fewer entries
			// than the old user.  That's fine.
			if (i < jsonData[bonusUnlockString].Count)
			{
				// check to update existing user's damn if they haven't unlocked yet
				if ((bool)jsonData[bonusUnlockString][i] == true)
				{
					// A stored true unlocks the bonus game. A stored false never relocks one.
					GameStatus.Instance.BonusGameManager.UnlockBonusGame((BonusID)i);
				}
			}
			else
			{
				Debug.Log ("BonusUnlocksData entry not in JSON, Out of range. Nothing to update.");
			}
		}
	}

	private static void _WritePowerupUnlocks()
	{
		// Grab name
		string powerupUnlockString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.PowerupUnlocks);
		
		// Write Property Name
		m_jsonWriter.WritePropertyName(powerupUnlockString);
		
		// Start array
		m_jsonWriter.WriteArrayStart();
		
		// Loop through all powerups and write their value
		for (int i = 0; i < Enum<PowerUpID>.GetValuesCount(); ++i)
		{
			// The array index is the PowerUpID value, so the same enum-order rule as the badges
			// applies.
			m_jsonWriter.Write(GameStatus.Instance.PowerUpManager.IsPowerUpUnlocked((PowerUpID)i));
		}
		
		// End Array
		m_jsonWriter.WriteArrayEnd();
	}

	private static void _SetPowerupUnlocks(JsonData jsonData)
	{
		// Grab property name
		string powerupUnlockString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.PowerupUnlocks);
		
		for (int i = 0; i < Enum<PowerUpID>.GetValuesCount(); ++i)
		{
	        // Check to ensure entries exist, if not the the new users has fewer entries
			// than the old user.  That's fine.
			if (i < jsonData[powerupUnlockString].Count)
			{
				// check to update existing user's damn if they haven't unlocked yet
				if ((bool)jsonData[powerupUnlockString][i] == true)
				{
					GameStatus.Instance.PowerUpManager.UnlockPowerUp((PowerUpID)i);
				}
			}
			else
			{
				Debug.Log ("PowerupUnlocksData entry not in JSON, Out of range. Nothing to update.");
			}
		}
	}

	private static void _WriteStarData()
	{
		// Grab name
		string starString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.StarData);
		
		// Write Property Name
		m_jsonWriter.WritePropertyName(starString);
		
		// Start array
		m_jsonWriter.WriteArrayStart();
		
		// The grid is written row by row as trek * NumStands + stand. _SetStarData relies on this
		// exact order.
		for (int trek = 0; trek < GameStatus.Instance.StarTracker.NumTreks; ++trek)
		{
			for (int stand = 0; stand < GameStatus.Instance.StarTracker.NumStands; ++stand)
			{
				m_jsonWriter.Write(GameStatus.Instance.StarTracker.GetTrekStandStars(trek, stand));
			}
		}
		
		// End Array
		m_jsonWriter.WriteArrayEnd();
	}

	private static void _SetStarData(JsonData jsonData)
	{
		// Grab name
		string starString = RepositoryProperty.GetStringForProperty(RepositoryProperty.Property.StarData);
		
		for (int trek = 0; trek < GameStatus.Instance.StarTracker.NumTreks; ++trek)
		{
			for (int stand = 0; stand < GameStatus.Instance.StarTracker.NumStands; ++stand)
			{
				// Need to flatten array
				int flattenedIndex = trek * GameStatus.Instance.StarTracker.NumStands + stand;
				
		        if (flattenedIndex < jsonData[starString].Count)
		        {
					int num = (int)jsonData[starString][flattenedIndex];
					// Stars are only raised, never lowered, by the stored value.
					if (num > GameStatus.Instance.StarTracker.GetTrekStandStars(trek, stand))
					{
						GameStatus.Instance.StarTracker.SetTrekStandStars(trek, stand, num);	
					}
		        }
		        else
		        {
		            Debug.Log ("StarData entry not in JSON, Out of range. Nothing to update.");
		        }
			}
		}
	}

	///////////////////////////////////////////////////////////////////////////////////////////
	// ===================================
	// ===================================
	//		Internal Testing Functions
	// ===================================
	// ===================================
	///////////////////////////////////////////////////////////////////////////////////////////
	public static void RunPushRetrieveSimulation()
	{
		StringBuilder repoString = new StringBuilder();
		List<byte> storageData = new List<byte>();
		List<byte> retrievedData = new List<byte>();
		
		// Push SIMULATION
		Debug.Log ("!!! Simulating Push Repository Data === ");
		
		// Get json string
		Debug.Log ("!!! Create JSON String");
		// The header goes after the JSON here. This still parses, because UnpackageRawData removes
		// the header wherever it appears.
		repoString = new StringBuilder(GetRepositoryJsonString());
		
		// Assign version
		Debug.Log ("!!! Append Version");
		repoString.Append("Version_Format_JSON_#_0.0");
		Debug.Log (repoString);
		
		// Package data to raw bytes
		Debug.Log ("!!! Package to raw data");
		storageData.Clear();
		storageData.AddRange(Encoding.ASCII.GetBytes(repoString.ToString()));
		Debug.Log("!!! Length of Packaged raw data: " + storageData.Count);
		
		// Retrieve SIMULATION
		Debug.Log ("!!! Simulating Retrieve Repository Data ===");
		
		// Grab raw data
		retrievedData.Clear();
		retrievedData.AddRange(storageData);

		// Unpackage RawData into StringData
		Debug.Log ("!!! Unpackage RawData");
		string dataString = Encoding.ASCII.GetString(retrievedData.ToArray());
		
		// Check Version from string data and remove it
		Debug.Log ("!!! Check Version Format and remove from string");
		string versionFormat = "Version_Format_JSON_#_[0-9].[0-9]";		
		MatchCollection matchCollection = Regex.Matches(dataString, versionFormat);
		if (matchCollection.Count > 0) 
		{
			dataString = Regex.Replace(dataString, versionFormat, String.Empty );
			Debug.Log ("!!! Find Version string and removed.");
		}

		// Transform string into JSON Object
		Debug.Log ("!!! Transform stringData into JSON Object");
		try
		{
			JsonData jsonObject = JsonMapper.ToObject(dataString);
			
			// Update data to repository
			Debug.Log ("!!! Update retrieved JSON Object back to repository");
			// This applies the parsed data to the live trackers, so running the test merges the
			// game's own data back into itself.
			SetJsonDataToRepository(jsonObject);
		}
		catch
		{
			Debug.Log ("Parse JSON ERROR!!!");
		}
	}
}
