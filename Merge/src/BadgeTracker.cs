using UnityEngine;
using System;

public class BadgeTracker
{
	// Progress tracking
	const string m_saveKey = "BadgeTracker";
	/// <summary>
	/// Written as true by every badge-record save; its presence under an account's key decides
	/// whether the records and all stats are loaded or rebuilt from defaults.
	/// </summary>
	const string m_saveCheck = "Saved";
	/// <summary>
	/// Stands per trek; every stand-stat array, key loop and finish or buck check uses this width,
	/// except the three-stand rule in IsTrekFinishPlay.
	/// </summary>
	const int _numStands = 5;
	/// <summary>
	/// Only three of these versions are counted: the adventure queries use _numVersions - 1 treks
	/// per adventure.
	/// </summary>
	const int _numVersions = 4;
	const int _numAdventures = 9;
	/// <summary>
	/// Equals 9 adventures times the 3 treks each adventure queries, so the highest trek an
	/// adventure maps to (3*8+2 = 26) stays in range.
	/// </summary>
	const int _numTreks = 27;

	// -----------------------------
	// Inner class

	public BadgeRecord[] _badgeRecords;

	/// <summary>
	/// Per-stand flags for one trek, stored as StandStats[trek][stand]; each flag is saved under
	/// its own key built from both indexes.
	/// </summary>
	public class TrackedStandStats
	{
		public bool _standFinishPlay;
		public bool _stand1stBuckKilled;
		public bool _stand2ndBuckKilled;
		public bool _stand3rdBuckKilled;

		public TrackedStandStats()
		{
		}
	}

	/// <summary>
	/// Per-trek critter count; GetNumCritterKilledInAdventure adds three of these to get an
	/// adventure total.
	/// </summary>
	public class TrackedTrekStats
	{
		public int _numCritterKilled;
	
		public TrackedTrekStats()
		{
		}
	}

	/// <summary>
	/// One entry per adventure, indexed by the AdventureID value cast to int.
	/// </summary>
	public class TrackedAdventureStats
	{
		public int _numBuckKilled;			//how many buck shot at in this adv
		public int _numSpecificCritterKilled;	//how many charismatic shot at in this adv
		public int _numResourceCollected;	//how much resource collected in this adv

		public TrackedAdventureStats()
		{
		}
	}

	/// <summary>
	/// Streak data exposed through PerfectSitesInARow and PreSelectedAdventure; none of the save or
	/// load methods here touch it, so it lives only as long as this tracker.
	/// </summary>
	public class PerfectSiteInARowStats
	{
		public int _numPerfectSitesInARow;
		public AdventureID _preAdventureID;
		
		public PerfectSiteInARowStats()
		{
		}
	}

	/// <summary>
	/// Marksman streak counterpart, exposed through MarksmansInARow and
	/// PreSelectedAdventureMarksman; also held only in memory.
	/// </summary>
	public class MarksmansInARowStats
	{
		public int _numMarksmansInARow;
		public AdventureID _preAdventureID;

		public MarksmansInARowStats()
		{
		}
	}

	/// <summary>
	/// Replaces the badge records and all three stat arrays with fresh defaults but writes nothing
	/// to storage and leaves both streak objects alone, so callers save afterwards.
	/// </summary>
	private void Initialize()
	{
		// init tracker data
		_badgeRecords = _DefaultInitBadgeRecords();
		
		StandStats = _DefaultInitStandStats();
		TrekStats = _DefaultInitTrekStats();
		AdventureStats = _DefaultInitAdventureStats();
	}

	// -----------------------------
	private bool SHOWDEBUG = false;

	public TrackedStandStats[][] StandStats { get; set; }
	public TrackedTrekStats[] TrekStats { get; set; }
	public TrackedAdventureStats[] AdventureStats { get; set; } 

	// -----------------------------

	public BadgeTracker()
	{		
		// These outer arrays hold only nulls here; LoadOrCreateData below replaces every one of
		// them with fully built arrays.
		StandStats = new TrackedStandStats[_numTreks][];
		TrekStats = new TrackedTrekStats[_numTreks];
		AdventureStats = new TrackedAdventureStats[_numAdventures];

		// Initialized Badge record
		_badgeRecords = new BadgeRecord[Enum.GetValues(typeof(BadgeID)).Length];

		// Needs BadgeManager.Instance and NetworkAccount.Instance ready, because building defaults
		// and the save key read them.
		LoadOrCreateData();
	}

	public void UnlockBadge(BadgeID badgeID)
	{
		// Badges never unlock in Tournament, AsyncChallenge or AsyncReplay modes; the call returns
		// without touching records or storage.
		switch (GameStatus.Instance.CurrentGameMode) {
			case GameMode.Tournament: 
			case GameMode.AsyncChallenge: 
			case GameMode.AsyncReplay: {
				return;
			}
		}

		// Linear search by id that stops at the first match and rewrites the whole record set to
		// storage; an id with no record changes nothing.
		foreach (BadgeRecord badgeRecord in _badgeRecords) {
			if (badgeRecord._badgeID == badgeID) {
				badgeRecord._isUnlocked = true;
				SaveBadgeRecord();
				break;
			}
		}
	}
	
	/// <summary>
	/// An id with no record reads as locked.
	/// </summary>
	public bool IsBadgeUnlocked(BadgeID badgeID)
	{
		foreach (BadgeRecord badgeRecord in _badgeRecords) {
			if (badgeRecord._badgeID == badgeID) {
				return badgeRecord._isUnlocked;
			}
		}
		return false;
	}

	/// <summary>
	/// Overwrites the current account's save with the defaults built by Initialize.
	/// </summary>
	public void ResetBadgeTrackerData()
	{
		// Intitialize data will reset BadgeRecords automatically
		Initialize();
		SaveBadgeRecord();
		SaveTrackedStats();
	}
	
	//return if loaded, else create one
	private void LoadOrCreateData()
	{
		// Tests only the flag under the current account's key, not the default account's.
		if (SaveRepository.Instance.HasKey(_GetSaveKey (), m_saveCheck)) {
			// Load Badge Record-----------------------------------------
			LoadBadgeRecord();
			
			// Load Stats------------------------------------------------
			LoadTrackedStats();
		} else {
			// No saved flag for this account, so defaults are built; the two writes below then
			// create the save for it.
			Initialize();
		}

		SaveBadgeRecord();	//It is to make sure that we will have correct badges 
		SaveTrackedStats();	//and stats after we extend new badges and new StatsTracker.
	}

	public void LoadBadgeRecord()
	{
		// Comes back already filled to full size, since GetBadgeRecords starts from defaults and
		// overwrites only the saved slots.
		_badgeRecords = GetBadgeRecords();

		if (_badgeRecords == null || _badgeRecords.Length == 0) {
			_badgeRecords = _DefaultInitBadgeRecords();
		}
	}

	/// <summary>
	/// Builds defaults first, then overwrites slots by position with up to recordCount saved
	/// records. Example: 20 saved and 25 default slots gives 20 loaded records plus 5 locked
	/// defaults; 30 saved and 25 slots reads only the first 25. Records are matched by index, not
	/// by badge id.
	/// </summary>
	public BadgeRecord[] GetBadgeRecords(bool useDefaultAccount = false)
	{
		// In case some badges not save yet, we need to init first.
		BadgeRecord[] badgeRecords = _DefaultInitBadgeRecords();
		
		using(var context = new SaveRepository.SaveContext(_GetSaveKey(useDefaultAccount)))
		{
			int recordCount = context.Read<int>("recordCount");
			
			int badgeRecordCount = recordCount;
			if (recordCount > badgeRecords.Length) {
				badgeRecordCount = badgeRecords.Length;
			}
			
			for (int i = 0; i < badgeRecordCount; i++) {
				// D2 pads to at least two digits: index 7 reads "badgeRecord07", and index 100
				// would read "badgeRecord100".
				badgeRecords[i] = context.Read<BadgeRecord>("badgeRecord" + i.ToString("D2"));
			}    	
		}

		return badgeRecords;
	}

	/// <summary>
	/// Always targets the current account's key and also writes the "Saved" flag that the stat
	/// loaders test.
	/// </summary>
	public void SaveBadgeRecord()
	{
		using(var context = new SaveRepository.SaveContext(_GetSaveKey()))
		{
			context.Write<bool>(m_saveCheck, true);
			
			context.Write<int>("recordCount", _badgeRecords.Length);
			for (int i = 0; i < _badgeRecords.Length; i++) {
				context.Write<BadgeRecord>("badgeRecord" + i.ToString("D2"), _badgeRecords[i]);
			}                    
		}
	}
	
	/// <summary>
	/// Writes locked records to the chosen account's key, giving record i the id (BadgeID)i.
	/// In-memory flags are cleared only when the current account is targeted or the default id
	/// equals the account id. Example: with useDefaultAccount true while signed into another
	/// account, only the default save is reset.
	/// </summary>
	public void ResetBadgeRecord(bool useDefaultAccount = false)
	{
		using(var context = new SaveRepository.SaveContext(_GetSaveKey(useDefaultAccount)))
		{
			context.Write<bool>(m_saveCheck, true);
			
			context.Write<int>("recordCount", _badgeRecords.Length);
			for (int i = 0; i < _badgeRecords.Length; i++) {
				if (useDefaultAccount == false || NetworkAccount.Instance.StringDefaultId.Equals(NetworkAccount.Instance.StringAccountId) == true) {
					_badgeRecords[i]._isUnlocked = false;
				}
				BadgeRecord badgeRecord = new BadgeRecord((BadgeID)i, false);
				context.Write<BadgeRecord>("badgeRecord" + i.ToString("D2"), badgeRecord);
			}
		}
	}

	/// <summary>
	/// Each getter below falls back to defaults on its own when the flag is absent, so this is safe
	/// before the first save.
	/// </summary>
	public void LoadTrackedStats()
	{
		TrekStats = GetTrekStats();
		StandStats = GetStandStats();
		AdventureStats = GetAdventureStats();
	}

	//info generated for badges receongnize animal encounters
	public TrackedTrekStats[] GetTrekStats(bool useDefaultAccount = false)
	{
		TrackedTrekStats[] trekStats = new TrackedTrekStats[_numTreks];
		// Stats have no flag of their own; they rely on the flag written by badge-record saves.
		if (SaveRepository.Instance.HasKey(_GetSaveKey(useDefaultAccount), m_saveCheck)) {
			using(var context = new SaveRepository.SaveContext(_GetSaveKey(useDefaultAccount)))
			{
				
				for (int i = 0; i < _numTreks; i++) {
					trekStats[i] = new TrackedTrekStats();
					
					// Trek index padded to two digits, e.g. trek 5 reads "trekCritterKilled05";
					// SaveTrackedStats must build the same key.
					trekStats[i]._numCritterKilled = context.Read<int>("trekCritterKilled" + i.ToString("D2"));
				}
			}
		} else {
			trekStats = _DefaultInitTrekStats();
		}
		
		return trekStats;
	}
	
	//info generated for badges receongnize animal encounters and shooting
	public TrackedStandStats[][] GetStandStats(bool useDefaultAccount = false)
	{
		TrackedStandStats[][] standStats = new TrackedStandStats[_numTreks][];
		if (SaveRepository.Instance.HasKey(_GetSaveKey(useDefaultAccount), m_saveCheck)) {
			using(var context = new SaveRepository.SaveContext(_GetSaveKey(useDefaultAccount)))
			{
				
				for (int i = 0; i < _numTreks; i++) {
					standStats[i] = new TrackedStandStats[_numStands];
					
					for (int j = 0; j < _numStands; j++) {
						standStats[i][j] = new TrackedStandStats();
						
						// Key is the two-digit trek followed by the unpadded stand, e.g. trek 12,
						// stand 3 gives "standFinishPlay123".
						standStats[i][j]._standFinishPlay = context.Read<bool>("standFinishPlay" + i.ToString("D2") + j.ToString());
						
						standStats[i][j]._stand1stBuckKilled = context.Read<bool>("stand1stBuckKilled" + i.ToString("D2") + j.ToString());
						standStats[i][j]._stand2ndBuckKilled = context.Read<bool>("stand2ndBuckKilled" + i.ToString("D2") + j.ToString());
						standStats[i][j]._stand3rdBuckKilled = context.Read<bool>("stand3rdBuckKilled" + i.ToString("D2") + j.ToString());
					}	
				}
			}
		} else {
			standStats = _DefaultInitStandStats();
		}

		return standStats;
	}

	public TrackedAdventureStats[] GetAdventureStats(bool useDefaultAccount = false)
	{
		TrackedAdventureStats[] adventureStats = new TrackedAdventureStats[_numAdventures];
		if (SaveRepository.Instance.HasKey(_GetSaveKey(useDefaultAccount), m_saveCheck)) {
			using(var context = new SaveRepository.SaveContext(_GetSaveKey(useDefaultAccount)))
			{
				for (int i = 0; i < _numAdventures; i++) {
					adventureStats[i] = new TrackedAdventureStats();
					
					// Adventure keys use the unpadded index, e.g. "adventureBuckKilled4"; the
					// names must match SaveTrackedStats exactly.
					adventureStats[i]._numBuckKilled = context.Read<int>("adventureBuckKilled" + i.ToString());
					adventureStats[i]._numResourceCollected = context.Read<int>("adventureResourceCollected" + i.ToString());
					adventureStats[i]._numSpecificCritterKilled = context.Read<int>("adventureSpecificCritterKilled" + i.ToString());
				}
			}
		} else {
			adventureStats = _DefaultInitAdventureStats();
		}
		
		return adventureStats;
	}

	/// <summary>
	/// Writes the in-memory stats, so all three arrays must be fully built first, as they are after
	/// LoadOrCreateData. With useDefaultAccount true it stores this tracker's stats under the
	/// default account's key. It does not write the "Saved" flag.
	/// </summary>
	public void SaveTrackedStats(bool useDefaultAccount = false)
	{
		using(var context = new SaveRepository.SaveContext(_GetSaveKey(useDefaultAccount)))
		{
			// trekStats
			for (int i = 0; i < _numTreks; i++) {
				context.Write<int>("trekCritterKilled" + i.ToString("D2"), TrekStats[i]._numCritterKilled);
				
				// standStats				
				for (int j = 0; j < _numStands; j++) {
					context.Write<bool>("standFinishPlay" + i.ToString("D2") + j.ToString(), StandStats[i][j]._standFinishPlay);
					
					context.Write<bool>("stand1stBuckKilled" + i.ToString("D2") + j.ToString(), StandStats[i][j]._stand1stBuckKilled);
					context.Write<bool>("stand2ndBuckKilled" + i.ToString("D2") + j.ToString(), StandStats[i][j]._stand2ndBuckKilled);
					context.Write<bool>("stand3rdBuckKilled" + i.ToString("D2") + j.ToString(), StandStats[i][j]._stand3rdBuckKilled);											
				}				
			}
			
			// adventurestats
			for (int i = 0; i < _numAdventures; i++) {
				context.Write<int>("adventureBuckKilled" + i.ToString(), AdventureStats[i]._numBuckKilled);
				context.Write<int>("adventureResourceCollected" + i.ToString(), AdventureStats[i]._numResourceCollected);
				context.Write<int>("adventureSpecificCritterKilled" + i.ToString(), AdventureStats[i]._numSpecificCritterKilled);
			}
		}		
	}

	/// <summary>
	/// Zeros the default account's saved stats directly in storage without touching memory. When
	/// the signed-in account is the default one, it also resets memory and rewrites records and
	/// stats through ResetBadgeTrackerData.
	/// </summary>
	public void ResetDefaultAccountTrackedStats()
	{ 
		using(var context = new SaveRepository.SaveContext(_GetSaveKey(true)))
		{
			// trekStats
			for (int i = 0; i < _numTreks; i++) {
				context.Write<int>("trekCritterKilled" + i.ToString("D2"), 0);
				
				// standStats				
				for (int j = 0; j < _numStands; j++) {
					context.Write<bool>("standFinishPlay" + i.ToString("D2") + j.ToString(), false);
					
					context.Write<bool>("stand1stBuckKilled" + i.ToString("D2") + j.ToString(), false);
					context.Write<bool>("stand2ndBuckKilled" + i.ToString("D2") + j.ToString(), false);
					context.Write<bool>("stand3rdBuckKilled" + i.ToString("D2") + j.ToString(), false);											
				}				
			}
			
			// adventurestats
			for (int i = 0; i < _numAdventures; i++) {
				context.Write<int>("adventureBuckKilled" + i.ToString(), 0);
				context.Write<int>("adventureResourceCollected" + i.ToString(), 0);
				context.Write<int>("adventureSpecificCritterKilled" + i.ToString(), 0);
			}
		}
		if (NetworkAccount.Instance.StringDefaultId.Equals(NetworkAccount.Instance.StringAccountId) == true) {
			ResetBadgeTrackerData();
		}
	}
	
	// --------------------------------- check stats
	public bool IsTrekFinishPlay(TrekID checkedTrek)
	{
		// On a first-time play only stands 0-2 must be finished; otherwise all five stands of the
		// trek must be.
		if (GameStatus.Instance.FirstTimePlay == true) {
			for (int j = 0; j < 3; j++) {
				if (StandStats[(int)checkedTrek][j]._standFinishPlay == false) {
					return false;
				}
			}						
		} else {
			for (int j = 0; j < _numStands; j++) {
				if (StandStats[(int)checkedTrek][j]._standFinishPlay == false) {
					return false;
				}
			}			
		}
		return true;
	}

	public bool IsAdventureFinishPlay(AdventureID checkedAdv)
	{
		// Adventure a covers treks 3a to 3a+2; e.g. adventure 2 checks treks 6, 7 and 8, each over
		// all five stands.
		int versionNum = _numVersions - 1; //only count three versions per adventure
		for (int trek = versionNum * (int)checkedAdv; trek < versionNum * (int)checkedAdv + versionNum; trek++) {
			for (int stand = 0; stand < _numStands; stand++) {
				if (StandStats[trek][stand]._standFinishPlay == false) {
					return false;
				}
			}						
		}
		
		return true;
	}

	/// <summary>
	/// True only when every stand of the trek has all three buck flags set; any single false flag
	/// fails the trek.
	/// </summary>
	public bool IsAllBucksKilledInTrek (TrekID checkedTrek)
	{
		// all stands in the trek have stand1st, 2nd and 3rd buck killed
		for (int i = 0; i < _numStands; i++) {
			if (StandStats[(int)checkedTrek][i]._stand1stBuckKilled == false || 
			    StandStats[(int)checkedTrek][i]._stand2ndBuckKilled == false || 
			    StandStats[(int)checkedTrek][i]._stand3rdBuckKilled == false) {
				return false;
			}
		}

		return true;
	}

	public bool IsAllBucksKilledInAdventure (AdventureID checkedAdv)
	{
		// all treks in all stands have stand1st, 2nd and 3rd buck killed
		int versionNum = _numVersions - 1;
		
		// Same three-trek window as IsAdventureFinishPlay, so adventure 0 checks treks 0, 1 and 2.
		for (int trek = versionNum * (int)checkedAdv; trek < versionNum * (int)checkedAdv + versionNum; trek++) {
			for (int stand = 0; stand < _numStands; stand++) {
				if (StandStats[trek][stand]._stand1stBuckKilled == false || 
				    StandStats[trek][stand]._stand2ndBuckKilled == false || 
				    StandStats[trek][stand]._stand3rdBuckKilled == false) {
					return false;
				}
			}
		}
		
		return true;
	}

	/// <summary>
	/// Plain read; the TrekID value is used directly as the array index.
	/// </summary>
	public int GetNumCritterKilledInTrek(TrekID checkedTrek)
	{
		return TrekStats[(int)checkedTrek]._numCritterKilled;
	}
	
	public int GetNumBuckKilledInAdventure(AdventureID checkedAdv)
	{
		return AdventureStats[(int)checkedAdv]._numBuckKilled;
	}
	
	/// <summary>
	/// Sums the three treks of the adventure; e.g. adventure 1 adds treks 3, 4 and 5, so counts of
	/// 2, 0 and 4 give 6.
	/// </summary>
	public int GetNumCritterKilledInAdventure(AdventureID checkedAdv)
	{
		int versionNum = _numVersions - 1;
		int num = 0;
		
		for (int trek = versionNum * (int)checkedAdv; trek < versionNum * (int)checkedAdv + versionNum; trek++) {			
			num += TrekStats[trek]._numCritterKilled;
		}
		
		if (SHOWDEBUG == true) {
			Debug.Log(num + " Critter Killed In Adv " + checkedAdv);
		}
		
		return num;
	}
	
	public int GetNumSpecificCritterKilledInAdventure(AdventureID checkedAdv)
	{
		return AdventureStats[(int)checkedAdv]._numSpecificCritterKilled;
	}
	
	public int GetNumResourceCollectedInAdventure(AdventureID checkedAdv)
	{
		return AdventureStats[(int)checkedAdv]._numResourceCollected;
	}
	
	/// <summary>
	/// Fixed mapping that must match the table in CurrentAdvSpecificCritter; an unlisted id logs
	/// and falls back to Blackbird.
	/// </summary>
	public CritterID GetAdvSpecificCritter(AdventureID advID)
	{
		switch (advID) {
		case AdventureID.USBeginners:
			return CritterID.Squirrel;
		case AdventureID.CanadianBeginners:
			return CritterID.Rabbit;
		case AdventureID.BigSky:
			return CritterID.Fox;
		case AdventureID.LargeGame:
			return CritterID.Raccoon;
		case AdventureID.SnowToSand:
			return CritterID.Possum;
		case AdventureID.UltimateHunter:
			return CritterID.Cougar;
		case AdventureID.OpenSeason1:
			return CritterID.Gull;
		case AdventureID.OpenSeason2:
			return CritterID.Scorpion;
		case AdventureID.OpenSeason3:
			return CritterID.Chipmunk;
		default:
			Debug.Log("Invalid Adv ID");
			return CritterID.Blackbird;
		}
	}

	/// <summary>
	/// Same table as GetAdvSpecificCritter, applied to GameStatus's selected adventure.
	/// </summary>
	public CritterID CurrentAdvSpecificCritter {
		get 
		{
			switch (GameStatus.Instance._selectedAdventure) {
			case AdventureID.USBeginners:
				return CritterID.Squirrel;
			case AdventureID.CanadianBeginners:
				return CritterID.Rabbit;
			case AdventureID.BigSky:
				return CritterID.Fox;
			case AdventureID.LargeGame:
				return CritterID.Raccoon;
			case AdventureID.SnowToSand:
				return CritterID.Possum;
			case AdventureID.UltimateHunter:
				return CritterID.Cougar;
			case AdventureID.OpenSeason1:
				return CritterID.Gull;
			case AdventureID.OpenSeason2:
				return CritterID.Scorpion;
			case AdventureID.OpenSeason3:
				return CritterID.Chipmunk;
			default:
				Debug.Log("Invalid Adv ID");
				return CritterID.Blackbird;
			}	
		}
	}

	/// <summary>
	/// The Current* properties index the arrays by GameStatus's selected trek, stand or adventure
	/// at the moment of the call; setters change memory only and need SaveTrackedStats to persist.
	/// </summary>
	public bool CurrentStandFinishPlay {
		get { return StandStats[(int)GameStatus.Instance._selectedTrek][(int)GameStatus.Instance._selectedStand]._standFinishPlay;}
		set { StandStats[(int)GameStatus.Instance._selectedTrek][(int)GameStatus.Instance._selectedStand]._standFinishPlay = value;
			if (SHOWDEBUG == true) {
				Debug.Log("Set Finish Play " + GameStatus.Instance._selectedTrek + " " + GameStatus.Instance._selectedStand);
			}
		}
	}

	public bool CurrentStand1stBuckKilled {
		get { return StandStats[(int)GameStatus.Instance._selectedTrek][(int)GameStatus.Instance._selectedStand]._stand1stBuckKilled; }
		set { StandStats[(int)GameStatus.Instance._selectedTrek][(int)GameStatus.Instance._selectedStand]._stand1stBuckKilled = value;
			if (SHOWDEBUG == true) {
				Debug.Log("Set Stand1stBuckKilled " + GameStatus.Instance._selectedTrek + " " + GameStatus.Instance._selectedStand);
			}
		}
	}

	public bool CurrentStand2ndBuckKilled {
		get { return StandStats[(int)GameStatus.Instance._selectedTrek][(int)GameStatus.Instance._selectedStand]._stand2ndBuckKilled; }
		set { StandStats[(int)GameStatus.Instance._selectedTrek][(int)GameStatus.Instance._selectedStand]._stand2ndBuckKilled = value;
			if (SHOWDEBUG == true) {
				Debug.Log("Set Stand2ndBuckKilled " + GameStatus.Instance._selectedTrek + " " + GameStatus.Instance._selectedStand);
			}
		}
	}

	public bool CurrentStand3rdBuckKilled {
		get { return StandStats[(int)GameStatus.Instance._selectedTrek][(int)GameStatus.Instance._selectedStand]._stand3rdBuckKilled; }
		set { StandStats[(int)GameStatus.Instance._selectedTrek][(int)GameStatus.Instance._selectedStand]._stand3rdBuckKilled = value;
			if (SHOWDEBUG == true) {
				Debug.Log("Set Stand3rdBuckKilled " + GameStatus.Instance._selectedTrek + " " + GameStatus.Instance._selectedStand);
			}
		}
	}
	
	/// <summary>
	/// Counters are raised by reading and writing back, e.g. CurrentTrekNumCritterKilled++ performs
	/// one get and one set on the same trek slot.
	/// </summary>
	public int CurrentTrekNumCritterKilled {
		get {
			if (SHOWDEBUG == true) {
				Debug.Log ("CurrentTrekNumCritterKilled was " + TrekStats[(int)GameStatus.Instance._selectedTrek]._numCritterKilled);
			}
			return TrekStats[(int)GameStatus.Instance._selectedTrek]._numCritterKilled;
		}
		set {
			TrekStats[(int)GameStatus.Instance._selectedTrek]._numCritterKilled = value;
			if (SHOWDEBUG == true) {
				Debug.Log ("CurrentTrekNumCritterKilled " + TrekStats[(int)GameStatus.Instance._selectedTrek]._numCritterKilled);
			}
		}
	}
	
	public int CurrentAdvNumBuckKilled {
		get {
			if (SHOWDEBUG == true) {
				Debug.Log ("CurrentAdvNumBuckKilled was " + AdventureStats[(int)GameStatus.Instance._selectedAdventure]._numBuckKilled);
			}
			return AdventureStats[(int)GameStatus.Instance._selectedAdventure]._numBuckKilled;
		}
		set {
			AdventureStats[(int)GameStatus.Instance._selectedAdventure]._numBuckKilled = value;
			if (SHOWDEBUG == true) {
				Debug.Log ("CurrentAdvNumBuckKilled " + AdventureStats[(int)GameStatus.Instance._selectedAdventure]._numBuckKilled);
			}
		}
	}
	
	public int CurrentAdvNumResourceCollected {
		get { 
			if (SHOWDEBUG == true) {
				Debug.Log ("CurrentAdvNumResourceCollected was " + AdventureStats[(int)GameStatus.Instance._selectedAdventure]._numResourceCollected);
			}
			return AdventureStats[(int)GameStatus.Instance._selectedAdventure]._numResourceCollected;
		}
		set {
			AdventureStats[(int)GameStatus.Instance._selectedAdventure]._numResourceCollected = value;
			if (SHOWDEBUG == true) {
				Debug.Log ("CurrentAdvNumResourceCollected " + AdventureStats[(int)GameStatus.Instance._selectedAdventure]._numResourceCollected);
			}
		}
	}
	
	public int CurrentAdvNumSpecificCritterKilled {
		get { 
			if (SHOWDEBUG == true) {
				Debug.Log ("CurrentAdvNumSpecificCritterKilled was " + CurrentAdvSpecificCritter + " " + AdventureStats[(int)GameStatus.Instance._selectedAdventure]._numSpecificCritterKilled);
			}
			return AdventureStats[(int)GameStatus.Instance._selectedAdventure]._numSpecificCritterKilled;
		}
		set {
			AdventureStats[(int)GameStatus.Instance._selectedAdventure]._numSpecificCritterKilled = value;
			if (SHOWDEBUG == true) {
				Debug.Log ("CurrentAdvNumSpecificCritterKilled " + CurrentAdvSpecificCritter + " " + AdventureStats[(int)GameStatus.Instance._selectedAdventure]._numSpecificCritterKilled);
			}
		}
	}

	/// <summary>
	/// Streak count kept on _perfectSiteInARowStats; it is never saved, so it restarts with each
	/// new tracker.
	/// </summary>
	public int PerfectSitesInARow {
		get { 
			if (SHOWDEBUG == true) {
				Debug.Log ("Perfect Site In A Row " + _perfectSiteInARowStats._numPerfectSitesInARow);
			}
			
			return _perfectSiteInARowStats._numPerfectSitesInARow; 
		}
		set {
			_perfectSiteInARowStats._numPerfectSitesInARow = value;
		}		
	}
	
	public int MarksmansInARow {
		get { 
			if (SHOWDEBUG == true) {
				Debug.Log ("Perfect Site In A Row " + _marksmansInARowStats._numMarksmansInARow);
			}
			
			return _marksmansInARowStats._numMarksmansInARow; 
		}
		set {
			_marksmansInARowStats._numMarksmansInARow = value;
		}		
	}
	
	/// <summary>
	/// Reads and writes the previous adventure stored on the perfect-site streak, which is kept
	/// apart from the marksman streak's adventure.
	/// </summary>
	public AdventureID PreSelectedAdventure {
		get { 
			if (SHOWDEBUG == true) {
				Debug.Log ("Get Pre Adv " + _perfectSiteInARowStats._preAdventureID);
			}
			
			return _perfectSiteInARowStats._preAdventureID; 
		}
		set {
			_perfectSiteInARowStats._preAdventureID = value;
		}				
	}

	public AdventureID PreSelectedAdventureMarksman {
		get { 
			if (SHOWDEBUG == true) {
				Debug.Log ("Get Pre Adv " + _marksmansInARowStats._preAdventureID);
			}
			
			return _marksmansInARowStats._preAdventureID; 
		}
		set {
			_marksmansInARowStats._preAdventureID = value;
		}				
	}

	// Perfect Site in a row
	public PerfectSiteInARowStats _perfectSiteInARowStats = new PerfectSiteInARowStats();

	// Marksmans in a row
	public MarksmansInARowStats _marksmansInARowStats = new MarksmansInARowStats();

	// ---------------------------------------------------------------------------

	private BadgeRecord[] _DefaultInitBadgeRecords()
	{
		// Sized to the BadgeID count but filled in the order of BadgeManager's badge list, so a
		// record's index follows that list; slots past the list's length stay null.
		BadgeRecord[] badgeRecords = new BadgeRecord[Enum.GetValues(typeof(BadgeID)).Length];
		int badgeRecordCount = 0;
		
		foreach (Badge badge in BadgeManager.Instance._badgeData._badges) {
			badgeRecords[badgeRecordCount] = new BadgeRecord(badge._badgeID, false);
			badgeRecordCount++;
		}
		
		return badgeRecords;
	}

	private TrackedStandStats[][] _DefaultInitStandStats()
	{
		// Builds all 27 by 5 entries with every flag false, matching what GetStandStats reads back
		// for a fresh save.
		TrackedStandStats[][] standStats = new TrackedStandStats[_numTreks][];
		for (int i = 0; i < _numTreks; i++) {
			standStats[i] = new TrackedStandStats[_numStands];
			
			for (int j = 0; j < _numStands; j++) {
				standStats[i][j] = new TrackedStandStats();
				standStats[i][j]._standFinishPlay = false;
				
				standStats[i][j]._stand1stBuckKilled = false;
				standStats[i][j]._stand2ndBuckKilled = false;
				standStats[i][j]._stand3rdBuckKilled = false;
			}
		}
		return standStats;
	}

	private TrackedTrekStats[] _DefaultInitTrekStats()
	{
		TrackedTrekStats[] trekStats = new TrackedTrekStats[_numTreks];
		for (int i = 0; i < _numTreks; i++) {
			trekStats[i] = new TrackedTrekStats();
			trekStats[i]._numCritterKilled = 0;
		}
		return trekStats;
	}

	private TrackedAdventureStats[] _DefaultInitAdventureStats()
	{
		TrackedAdventureStats[] adventureStats = new TrackedAdventureStats[_numAdventures];
		for (int i = 0; i < _numAdventures; i++) {
			adventureStats[i] = new TrackedAdventureStats();
			adventureStats[i]._numBuckKilled = 0;
			adventureStats[i]._numResourceCollected = 0;
			adventureStats[i]._numSpecificCritterKilled = 0;
		}
		return adventureStats;
	}

	/// <summary>
	/// Appends the current or default account id to "BadgeTracker", so each account keeps its own
	/// separate save.
	/// </summary>
	private string _GetSaveKey(bool useDefaultAccount = false)
	{
		return m_saveKey + (useDefaultAccount == true ? NetworkAccount.Instance.StringDefaultId : NetworkAccount.Instance.StringAccountId);
	}
}
