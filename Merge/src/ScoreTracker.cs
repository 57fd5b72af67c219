/*
 * Keeps three kinds of local records and persists them through SaveRepository under one key. The
 * first is a best score and name for every trek, stand and version triple. The others are two
 * five-entry leaderboards for each of nine adventures, one for full three-trek runs and one for
 * single treks. The constructor fills defaults, overlays any saved data and writes everything
 * back. The Report methods read the current selection from GameStatus, insert into the matching
 * list and then write only the changed slice. Tournament and async modes are turned away before
 * any record changes, and nothing is written while the player is not signed in.
 */
using UnityEngine;
using System.Collections.Generic;

public class ScoreTracker {

	/// <summary>
	/// _saveCheck is written as true with every save, and LoadOrCreateData only calls Load when
	/// that flag exists under _saveKey, so a store without it keeps the defaults.
	/// </summary>
	private const string _saveKey = "ScoreTracker";
	private const string _saveCheck = "Saved";

	/// <summary>
	/// Leaderboards are trimmed to this length after each insert, so the save and load loops never
	/// see more than five entries per adventure.
	/// </summary>
	private const int _maxLeaderboardEntries = 5;
	/// <summary>
	/// Each hunter hero slot starts with this name and score, both in Initialize and in Load when a
	/// slot has no stored record, so a player needs at least 1000 to take an untouched slot.
	/// </summary>
	private const string _defaultHunterHeroName = "Pappy";
	private const int _defaultHunterHeroScore = 1000;

	private const int _numStands = 5;
	private const int _numVersions = 4;
	/// <summary>
	/// 27 treks over 9 adventures gives three treks each; ReportTrek relies on this when it maps a
	/// trek to its adventure by integer division by 3.
	/// </summary>
	private const int _numAdventures = 9;
	private const int _numTreks = 27;

	private const int _numAdventureModeBonuses = 5;


	public bool _unlockedArcade;
	public bool _locationComplete;

	/// <summary>
	/// Indexed [trek][stand][version] with sizes 27, 5 and 4, built by Initialize and rebuilt by
	/// Load; once either has run, every slot holds a record rather than null.
	/// </summary>
	private HighScore[][][] _hunterHeroScores = new HighScore[_numTreks][][];

	/// <summary>
	/// One list per adventure, sorted from highest to lowest score with at most five entries; the
	/// three-trek lists are fed by ReportAdventure and the single-trek lists by ReportTrek.
	/// </summary>
	private List<HighScoreStats>[] _threeTrekHighScores = new List<HighScoreStats>[_numAdventures];
	private List<HighScoreStats>[] _singleTrekAdventureHighScores = new List<HighScoreStats>[_numAdventures];

	// ----------------------[ Initialization ]----------------------

	public ScoreTracker() {
		LoadOrCreateData();
	}

	public void LoadOrCreateData() {
		// Initialize runs first so every array and list exists even when nothing is saved, and
		// Load then replaces them slot by slot.
		Initialize();
		if (SaveRepository.Instance.HasKey(_saveKey, _saveCheck)) {
			Load();
		}
		// Saving straight after loading writes the defaults and the _saveCheck flag on first run,
		// so the next start takes the Load path; Save itself does nothing when not signed in.
		Save();
	}
	
	/// <summary>
	/// Replaces every record with a fresh object rather than clearing in place, so references
	/// handed out earlier through the getters keep their old values.
	/// </summary>
	private void Initialize() {
		// Set up the hunter hero scores
		for (int trek = 0; trek < _numTreks; trek++) {
			_hunterHeroScores[trek] = new HighScore[_numStands][];
			
			for (int stand = 0; stand < _numStands; stand++) {
				_hunterHeroScores[trek][stand] = new HighScore[_numVersions];
				
				for (int version = 0; version < _numVersions; version++) {
					_hunterHeroScores[trek][stand][version] = new HighScore();
					_hunterHeroScores[trek][stand][version]._name = _defaultHunterHeroName;
					_hunterHeroScores[trek][stand][version]._score = _defaultHunterHeroScore;
				}
			}
		}

		// Set up the leaderboard lists
		for (int i = 0; i < _numAdventures; i++) {
			_singleTrekAdventureHighScores[i] = new List<HighScoreStats>();
			_threeTrekHighScores[i] = new List<HighScoreStats>();
		}
	}

	/// <summary>
	/// Resets memory to defaults and overwrites the saved set; leaderboard counts become 0, so
	/// older entry keys left in the store are no longer read. When not signed in only memory is
	/// reset.
	/// </summary>
	public void Reset() {
		Initialize();
		Save();
	}

	// ----------------------[ Hunter Hero ]----------------------

	public bool IsHunterHero(string name, int score) {
		// Competitive and async modes never touch the local records and report false.
		switch (GameStatus.Instance.CurrentGameMode) {
			case GameMode.Tournament:
			case GameMode.AsyncChallenge:
			case GameMode.AsyncReplay:
				return false;
		}

		int trek = (int) GameStatus.Instance._selectedTrek;
		int stand = (int) GameStatus.Instance._selectedStand;
		int version = (int) GameStatus.Instance._selectedVersion;

		// The record is picked from the current trek, stand and version in GameStatus; the casts
		// assume those selections stay below 27, 5 and 4.
		HighScore highScore = _hunterHeroScores[trek][stand][version];
		
		// A tie takes the title too: against a stored 1000, a score of 1000 replaces the name. A
		// score of zero or less never counts.
		if ((highScore != null) && (score >= highScore._score) && (score > 0)) {
			// The record is changed in place, so the assignment back into the array only stores
			// the same reference again. Only this one slot is then written, not the whole save.
			highScore._score = score;
			highScore._name = name;
			_hunterHeroScores[trek][stand][version] = highScore;
			SaveSpecificHunterHero(trek, stand, version);
			return true;
		}
		
		return false;
	}

	/// <summary>
	/// The callback gets the live stored object, so any change it makes alters what the next save
	/// writes.
	/// </summary>
	public void GetCurrentHunterHero(System.Action<HighScore> callback) {
		int trek = (int) GameStatus.Instance._selectedTrek;
		int stand = (int) GameStatus.Instance._selectedStand;
		int version = (int) GameStatus.Instance._selectedVersion;
		
		callback(_hunterHeroScores[trek][stand][version]);
	}

	// ----------------------[ Scoring an Adventure ]----------------------

	public void ReportAdventure(string name, int score, PowerUpID?[] powerUps) {
		switch (GameStatus.Instance.CurrentGameMode) {
			case GameMode.Tournament:
			case GameMode.AsyncChallenge:
			case GameMode.AsyncReplay:
				return;
		}

		int currentAdventure = (int) GameStatus.Instance._selectedAdventure;

		HighScoreStats newScore = new HighScoreStats();
		newScore._name = name;
		newScore._score = score;
		// _trekID holds the adventure index here, while ReportTrek stores a trek index in the same
		// field.
		newScore._trekID = currentAdventure;
		newScore._powerUps = powerUps;

		InsertAdventureScore(currentAdventure, newScore);

		// Only this adventure's three-trek list is written.
		SaveEndOfAdventure(currentAdventure);
	}

	
	private void InsertAdventureScore(int currentAdventure, HighScoreStats newScore) {
		switch (GameStatus.Instance.CurrentGameMode) {
			case GameMode.Tournament:
			case GameMode.AsyncChallenge:
			case GameMode.AsyncReplay:
				return;
		}

		bool notInserted = true;
		
		// Walks the descending list and inserts before the first entry the new score equals or
		// beats, so a new score ranks above older ties. Example: [900, 700, 500] with 700 becomes
		// [900, 700, 700, 500].
		for (int i = 0; i < _threeTrekHighScores[currentAdventure].Count; i++) {
			HighScoreStats highScore = _threeTrekHighScores[currentAdventure][i];
			
			if (newScore._score >= highScore._score) {
				_threeTrekHighScores[currentAdventure].Insert(i, newScore);
				notInserted = false;
				break;
			}
		}
		
		// Reaching here means the list is empty or every entry is higher, so the score goes last.
		if (notInserted) {
			_threeTrekHighScores[currentAdventure].Add(newScore);
		}

		// Cull off the smallest scores until we have the correct count
		while (_threeTrekHighScores[currentAdventure].Count > _maxLeaderboardEntries) {
			// A single insert can push the list at most one over the limit, so one removal at most
			// happens; a new score that lands sixth is added and then removed at once, leaving the
			// list as it was.
			_threeTrekHighScores[currentAdventure].RemoveAt(_threeTrekHighScores[currentAdventure].Count - 1);
		}
	}

	// ----------------------[ Scoring a Trek ]----------------------

	public void ReportTrek(string name, int score, PowerUpID?[] powerUps) {
		switch (GameStatus.Instance.CurrentGameMode) {
			case GameMode.Tournament:
			case GameMode.AsyncChallenge:
			case GameMode.AsyncReplay:
				return;
		}

		int currentTrek = (int) GameStatus.Instance._selectedTrek;

		HighScoreStats newScore = new HighScoreStats();
		newScore._name = name;
		newScore._score = score;
		newScore._trekID = currentTrek;
		newScore._powerUps = powerUps;
		
		// Integer division by 3 gives the trek's adventure: trek 7 goes to adventure 2 and trek 26
		// to adventure 8.
		InsertTrekScore(currentTrek / 3, newScore);

		// Only that adventure's single-trek list is written.
		SaveEndOfTrek(currentTrek / 3);
	}

	/// <summary>
	/// Only Tournament returns early here; ReportTrek has already turned away the async modes
	/// before calling this.
	/// </summary>
	private void InsertTrekScore(int currentAdventure, HighScoreStats newScore) {
		switch (GameStatus.Instance.CurrentGameMode) {
			case GameMode.Tournament:
				return;
		}

		bool addedScore = false;
		
		for (int i = 0; i < _singleTrekAdventureHighScores[currentAdventure].Count; i++) {
			HighScoreStats highScore = _singleTrekAdventureHighScores[currentAdventure][i];
			
			// Same ordering as the three-trek list: ties go above older entries and the list is
			// cut back to five afterwards.
			if (newScore._score >= highScore._score) {
				_singleTrekAdventureHighScores[currentAdventure].Insert(i, newScore);
				addedScore = true;
				break;
			}
		}
		
		if (!addedScore) {
			_singleTrekAdventureHighScores[currentAdventure].Add(newScore);
		}
		
		while (_singleTrekAdventureHighScores[currentAdventure].Count > _maxLeaderboardEntries) {
			_singleTrekAdventureHighScores[currentAdventure].RemoveAt(_singleTrekAdventureHighScores[currentAdventure].Count - 1);
		}
	}

	// ----------------------[ Scoring a Version (Track?) ]----------------------
	
	public void ReportStandScores() {
		// This method is called after the score has been placed in the PlayerStandStats, which is the same
		// as calling IsHunterHero() and passing in the score.
		GameStatus.Instance.Player.GetLastStandStats()._isHunterHero = IsHunterHero(
			GameStatus.Instance.Player.Name,
			GameStatus.Instance.Player.GetLastStandStats().Score
		);
	}
	
	// ----------------------[ Scoring a Trek ]----------------------
	
	public void ReportTrekScores() {
		// Only single-trek play posts to the single-trek leaderboard, and only once the selected
		// trek is finished; other modes have no effect.
		switch (GameStatus.Instance.CurrentGameMode) {
			case GameMode.SingleTrek:
				// Did the player win the trek?
				if (GameStatus.Instance.Player.GetSelectedAdventureStatus().IsTrekFinished((TrekID) GameStatus.Instance._selectedTrek)) {
					// The trek's own score is recorded here, not the adventure total.
					TrekStats stats = GameStatus.Instance.Player.GetSelectedAdventureStats().GetTrekStats((TrekID) GameStatus.Instance._selectedTrek);
					
					PowerUpID?[] powerUps = GameStatus.Instance.Player.GetPowerUps();
					
					ReportTrek(GameStatus.Instance.Player.Name, stats.Score, powerUps);
				}
				break;
		}
	}

	// ----------------------[ Scoring an Adventure ]----------------------

	public void ReportAdventureScores() {
		// Only three-trek play with a finished adventure posts, using the adventure-wide score
		// from GetScore.
		switch (GameStatus.Instance.CurrentGameMode) {
			case GameMode.ThreeTrek:
				if (GameStatus.Instance.Player.GetSelectedAdventureStatus().IsFinished()) {
					AdventureStats stats = GameStatus.Instance.Player.GetSelectedAdventureStats();
		
					PowerUpID?[] powerUps = GameStatus.Instance.Player.GetPowerUps();
		
					ReportAdventure(GameStatus.Instance.Player.Name, stats.GetScore(), powerUps);
				}
				break;
		}
	}

	// Returns the rank the current player earned in the current adventure.
	// If the rank is 0, then the player's results didn't make the leaderboards.
	public int GetAdventureScoreRank() {
		// Matches by name, so the first entry with the player's name gives the rank even if it
		// came from an earlier run: with [Ann, Bo, Ann] and player Ann this returns 1.
		int adventure = (int) GameStatus.Instance._selectedAdventure;

		for (int i = 0; i < _threeTrekHighScores[adventure].Count; i++) {
			if (_threeTrekHighScores[adventure][i]._name == GameStatus.Instance.Player.Name) {
				return (i + 1);
			}
		}
	
		return 0;
	}

	/// <summary>
	/// Both getters hand the live list to the callback, so changes the callback makes show up in
	/// later ranks and saves.
	/// </summary>
	public void GetAdventureHighScores(AdventureID adventureID, System.Action<List<HighScoreStats>> callback) {
		callback(_threeTrekHighScores[(int) adventureID]);
	}

	public void GetSingleTrekHighScoresForAdventure(AdventureID adventureID, System.Action<List<HighScoreStats>> callback) {
		callback(_singleTrekAdventureHighScores[(int) adventureID]);
	}

	// ----------------------[ Load & Save ]----------------------

	private void Load() {
		// Reads the same groups and key formats that Save writes. Leaderboard keys join the
		// adventure index and entry position as digits, so adventure 3, entry 2 uses the prefix
		// threeTrekHighScores32.
		using (SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(_saveKey)) {
			for (int index = 0; index < _numAdventures; index++) {
				_singleTrekAdventureHighScores[index] = new List<HighScoreStats>();
				
				// Only entries below the stored count are read, so keys left over from a longer
				// earlier list are ignored.
				int count = saveContext.Read<int>("singleTrekAdventureHighScoresCount" + index);
	
				for (int i = 0; i < count; i++) {
					HighScoreStats score = new HighScoreStats();
		
					score._score = saveContext.Read<int>("singleTrekAdventureHighScores" + index + i + "Score");
					score._name = saveContext.Read<string>("singleTrekAdventureHighScores" + index + i + "Name");
					score._trekID = saveContext.Read<int>("singleTrekAdventureHighScores" + index + i + "TrekID");
					int powerUpCount = saveContext.Read<int>("singleTrekAdventureHighScores" + index + i + "PowerUpsCount");
					// A record saved with no power-ups has a count of 0 and comes back as an empty
					// array, not null.
					score._powerUps = new PowerUpID?[powerUpCount];
					for (int j = 0; j < powerUpCount; j++) {
						// Each slot was written through Utils.ConvertNullableIntToInt, and reading
						// it back through Utils.ConvertIntToNullableInt keeps the pair in step.
						score._powerUps[j] = (PowerUpID?) Utils.ConvertIntToNullableInt(saveContext.Read<int>("singleTrekAdventureHighScores" + index + i + "PowerUp" + j));
					}
		
					_singleTrekAdventureHighScores[index].Add(score);
				}
			}

			for (int trek = 0; trek < _numTreks; trek++) {
				_hunterHeroScores[trek] = new HighScore[_numStands][];
				
				for (int stand = 0; stand < _numStands; stand++) {
					_hunterHeroScores[trek][stand] = new HighScore[_numVersions];
					
					for (int version = 0; version < _numVersions; version++) {
						// Uses the stored record, or a default record where none is stored.
						string key = "hunterHeroScores" + trek + stand + version;
						// A record is read only when its _score field is stored under the key
						// joined by SaveRepository.m_delimiter; otherwise the default below is
						// used. Trek 12, stand 3, version 1 gives hunterHeroScores1231, and
						// because stand and version are single digits the keys do not collide.
						HighScore stored = saveContext.HasKey(key + SaveRepository.m_delimiter + "_score") ? saveContext.Read<HighScore>(key) : null;
						if (stored == null) {
							stored = new HighScore();
							stored._name = _defaultHunterHeroName;
							stored._score = _defaultHunterHeroScore;
						}
						_hunterHeroScores[trek][stand][version] = stored;
					}
				}
			}

			for (int index = 0; index < _numAdventures; index++) {
				_threeTrekHighScores[index] = new List<HighScoreStats>();
				
				int count = saveContext.Read<int>("threeTrekHighScoresCount" + index);
			
				for (int i = 0; i < count; i++) {
					HighScoreStats score = new HighScoreStats();
					
					score._score = saveContext.Read<int>("threeTrekHighScores" + index + i + "Score");
					score._name = saveContext.Read<string>("threeTrekHighScores" + index + i + "Name");
					score._trekID = saveContext.Read<int>("threeTrekHighScores" + index + i + "TrekID");
					
					int powerUpCount = saveContext.Read<int>("threeTrekHighScores" + index + i + "PowerUpsCount");
					score._powerUps = new PowerUpID?[powerUpCount];
					for (int j = 0; j < powerUpCount; j++) {
						score._powerUps[j] = (PowerUpID?) Utils.ConvertIntToNullableInt(saveContext.Read<int>("threeTrekHighScores" + index + i + "PowerUp" + j));
					}
					
					_threeTrekHighScores[index].Add(score);
				}
			}
		}
	}
	
	/// <summary>
	/// Writes the full set: the _saveCheck flag, both leaderboards for all nine adventures and all
	/// 540 hunter hero records (27 × 5 × 4).
	/// </summary>
	public void Save() {
		// Only save if we're signed in.
		if (!GameStatus.Instance.SignedIn)
			return;

		using (SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(_saveKey)) {
			saveContext.Write<bool>(_saveCheck, true);

			for (int index = 0; index < _numAdventures; index++) {
				saveContext.Write<int>("singleTrekAdventureHighScoresCount" + index, _singleTrekAdventureHighScores[index].Count);
				
				for (int i = 0; i < _singleTrekAdventureHighScores[index].Count; i++) {
					saveContext.Write<int>("singleTrekAdventureHighScores" + index + i + "Score", _singleTrekAdventureHighScores[index][i]._score);
					saveContext.Write<string>("singleTrekAdventureHighScores" + index + i + "Name", _singleTrekAdventureHighScores[index][i]._name);
					saveContext.Write<int>("singleTrekAdventureHighScores" + index + i + "TrekID", _singleTrekAdventureHighScores[index][i]._trekID);
					// A null power-up array is saved as count 0, which Load turns into an empty
					// array.
					if (_singleTrekAdventureHighScores[index][i]._powerUps != null) {
						saveContext.Write<int>("singleTrekAdventureHighScores" + index + i + "PowerUpsCount", _singleTrekAdventureHighScores[index][i]._powerUps.Length);
						for (int j = 0; j < _singleTrekAdventureHighScores[index][i]._powerUps.Length; j++) {
							saveContext.Write<int>("singleTrekAdventureHighScores" + index + i + "PowerUp" + j, Utils.ConvertNullableIntToInt((int?)_singleTrekAdventureHighScores[index][i]._powerUps[j]));
						}
					} else {
						saveContext.Write<int>("singleTrekAdventureHighScores" + index + i + "PowerUpsCount", 0);
					}
				}
			}
			
			for (int trek = 0; trek < _numTreks; trek++) {
				for (int stand = 0; stand < _numStands; stand++) {
					for (int version = 0; version < _numVersions; version++) {
						saveContext.Write<HighScore>("hunterHeroScores" + trek + stand + version, _hunterHeroScores[trek][stand][version]);
					}
				}
			}
			
			for (int index = 0; index < _numAdventures; index++) {
				saveContext.Write<int>("threeTrekHighScoresCount" + index, _threeTrekHighScores[index].Count);
				
				for (int i = 0; i < _threeTrekHighScores[index].Count; i++) {
					saveContext.Write<int>("threeTrekHighScores" + index + i + "Score", _threeTrekHighScores[index][i]._score);
					saveContext.Write<string>("threeTrekHighScores" + index + i + "Name", _threeTrekHighScores[index][i]._name);
					saveContext.Write<int>("threeTrekHighScores" + index + i + "TrekID", _threeTrekHighScores[index][i]._trekID);
					saveContext.Write<int>("threeTrekHighScores" + index + i + "PowerUpsCount", _threeTrekHighScores[index][i]._powerUps.Length);
					for (int j = 0; j < _threeTrekHighScores[index][i]._powerUps.Length; j++) {
						saveContext.Write<int>("threeTrekHighScores" + index + i + "PowerUp" + j, Utils.ConvertNullableIntToInt((int?)_threeTrekHighScores[index][i]._powerUps[j]));
					}
				}
			}
		}
	}

	// Saves key bits of data that just recently changed.  Designed for quick, occasional saves when we can't
	// afford the memory and processing that comes with the big save method above.
	// Only supports saving a specific Hunter Hero.
	private void SaveSpecificHunterHero(int trek, int stand, int version) {
		// Only save if we're signed in.
		if (!GameStatus.Instance.SignedIn)
			return;

		// The _saveCheck flag is written along with the one record, so a store holding only this
		// write still takes the Load path at startup.
		using (SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(_saveKey)) {
			saveContext.Write<bool>(_saveCheck, true);
			saveContext.Write<HighScore>("hunterHeroScores" + trek + stand + version, _hunterHeroScores[trek][stand][version]);
		}
	}

	/// <summary>
	/// Uses the same key formats as Save, so Load reads this partial write the same way; entries
	/// past the new count stay in the store but are not read back.
	/// </summary>
	private void SaveEndOfAdventure(int adventureIndex) {
		// Only save if we're signed in.
		if (!GameStatus.Instance.SignedIn)
			return;

		using (SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(_saveKey)) {
			saveContext.Write<bool>(_saveCheck, true);
			saveContext.Write<int>("threeTrekHighScoresCount" + adventureIndex, _threeTrekHighScores[adventureIndex].Count);
			for (int i = 0; i < _threeTrekHighScores[adventureIndex].Count; i++) {
				saveContext.Write<int>("threeTrekHighScores" + adventureIndex + i + "Score", _threeTrekHighScores[adventureIndex][i]._score);
				saveContext.Write<string>("threeTrekHighScores" + adventureIndex + i + "Name", _threeTrekHighScores[adventureIndex][i]._name);
				saveContext.Write<int>("threeTrekHighScores" + adventureIndex + i + "TrekID", _threeTrekHighScores[adventureIndex][i]._trekID);
				saveContext.Write<int>("threeTrekHighScores" + adventureIndex + i + "PowerUpsCount", _threeTrekHighScores[adventureIndex][i]._powerUps.Length);
				for (int j = 0; j < _threeTrekHighScores[adventureIndex][i]._powerUps.Length; j++) {
					saveContext.Write<int>("threeTrekHighScores" + adventureIndex + i + "PowerUp" + j, Utils.ConvertNullableIntToInt((int?)_threeTrekHighScores[adventureIndex][i]._powerUps[j]));
				}
			}
		}
	}

	/// <summary>
	/// Mirrors the single-trek part of Save, including writing count 0 for a null power-up array.
	/// </summary>
	private void SaveEndOfTrek(int adventureIndex) {
		// Only save if we're signed in.
		if (!GameStatus.Instance.SignedIn)
			return;

		using (SaveRepository.SaveContext saveContext = new SaveRepository.SaveContext(_saveKey)) {
			saveContext.Write<bool>(_saveCheck, true);
			saveContext.Write<int>("singleTrekAdventureHighScoresCount" + adventureIndex, _singleTrekAdventureHighScores[adventureIndex].Count);
			for (int i = 0; i < _singleTrekAdventureHighScores[adventureIndex].Count; i++) {
				saveContext.Write<int>("singleTrekAdventureHighScores" + adventureIndex + i + "Score", _singleTrekAdventureHighScores[adventureIndex][i]._score);
				saveContext.Write<string>("singleTrekAdventureHighScores" + adventureIndex + i + "Name", _singleTrekAdventureHighScores[adventureIndex][i]._name);
				saveContext.Write<int>("singleTrekAdventureHighScores" + adventureIndex + i + "TrekID", _singleTrekAdventureHighScores[adventureIndex][i]._trekID);
				if (_singleTrekAdventureHighScores[adventureIndex][i]._powerUps != null) {
					saveContext.Write<int>("singleTrekAdventureHighScores" + adventureIndex + i + "PowerUpsCount", _singleTrekAdventureHighScores[adventureIndex][i]._powerUps.Length);
					for (int j = 0; j < _singleTrekAdventureHighScores[adventureIndex][i]._powerUps.Length; j++) {
						saveContext.Write<int>("singleTrekAdventureHighScores" + adventureIndex + i + "PowerUp" + j, Utils.ConvertNullableIntToInt((int?)_singleTrekAdventureHighScores[adventureIndex][i]._powerUps[j]));
					}
				} else {
					saveContext.Write<int>("singleTrekAdventureHighScores" + adventureIndex + i + "PowerUpsCount", 0);
				}
			}
		}
	}

	// ----------------------[ Helper Classes ]----------------------

	public class HighScore {
		/// <summary>
		/// A reference type, so the hunter hero array and GetCurrentHunterHero share the same
		/// instances, and passing one along never copies the record.
		/// </summary>
		public int _score;
		public string _name;
	}

	/// <summary>
	/// One leaderboard entry; _trekID holds an adventure index for three-trek entries and a trek
	/// index for single-trek ones.
	/// </summary>
	public class HighScoreStats {
		public int _score;
		public int _trekID;
		public PowerUpID?[] _powerUps;
		public string _name;
	}
}
