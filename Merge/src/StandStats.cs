/*
 * Collects one stand's hunting results and turns them into a score. Buck kills fill fixed slots
 * indexed by each animal's _buckIndex with a random weight and rack size plus a distance- and
 * combo-based score. Critter kills are appended to two parallel lists of type and combo while
 * CritterBonus grows. CalcSiteScore must run after the kills to set Score, and
 * GetSiteScoreWithStreakBonus adds the streak bonus once all bucks are down; Save and Load move
 * the same keyed values through a SaveRepository context.
 */
using UnityEngine;
using System.Collections.Generic;

public class StandStats 
{
	/// <summary>
	/// Per-slot record for one buck; the defaults mark it unkilled, with combo 1 and kill order 3.
	/// </summary>
	public class BuckStats
	{
		public bool	_bigBuck;
		public int	_weight;
		public int _rackSize;
		public int _distance;
		public int _score;
		public bool _killed;
		public float _timePassed;
		public int _hitsTaken;
		public int _orderKilled;
		public int _combo;

		public BuckStats()
		{
			_bigBuck = false;
			_weight = 0;
			_rackSize = 0;
			_distance = 0;
			_score = 0;
			_killed = false;
			_timePassed = 0.0f;
			_hitsTaken = 0;
			_orderKilled = 3;
			_combo = 1;
		}
	}
	
	public int BucksKilled { get; private set; }
	public int Shots { get; private set; }
	public int CritterBonus { get; private set; }
	public int StreakBonus { get; private set; }
	public int Score { get; private set; }

	/// <summary>
	/// Holds _maxNumBucks (4) slots, while _numBucks (3) kills already count as all bucks.
	/// </summary>
	private BuckStats[] _buckStats;
	/// <summary>
	/// This list and _combosOfCrittersKilled stay index-aligned, because each critter kill appends
	/// one entry to both.
	/// </summary>
	private List<TrekAnimal.AnimalType> _typesOfCrittersKilled;
	private List<int> _combosOfCrittersKilled;
	private int _critterCount = 0;

	public bool _isHunterHero = false;
	public bool _hasSingleShotBuckKill = false;

	/// <summary>
	/// Buck score multiplier: the constructor sets 1.15 with the BigBuckCall power-up, otherwise 1.
	/// </summary>
	private float _powerUpBonus = 1.0f;
	private float _superDeerCallBonus = 1.15f;

	/// <summary>
	/// List index of the bonus critter, -1 until one is recorded.
	/// </summary>
	private int _posOfBonusCritter = -1;

	public StandStats(int critterCount)
	{
		_buckStats = new BuckStats[Constants._maxNumBucks];
		for(int i = 0; i < Constants._maxNumBucks; ++i ) {
			_buckStats[i] = new BuckStats();
			_buckStats[i]._score = 0;
			if(GameStatus.Instance.Player.HasPowerUp(PowerUpID.BigBuckCall)) {
				_buckStats[i]._bigBuck = true;
			}
		}
		// Slot 2 is always a big buck; with BigBuckCall every slot is.
		_buckStats[2]._bigBuck = true;
		_typesOfCrittersKilled = new List<TrekAnimal.AnimalType>();
		_combosOfCrittersKilled = new List<int>();
		BucksKilled = 0;
		_critterCount = critterCount;

		_powerUpBonus = 1;
		if(GameStatus.Instance.Player.HasPowerUp(PowerUpID.BigBuckCall)) {
			_powerUpBonus = _superDeerCallBonus;
		}
	}

	public List<TrekAnimal.AnimalType> GetCrittersKilled()
	{
		return _typesOfCrittersKilled;
	}

	public int GetCritterBonusPos()
	{
		return _posOfBonusCritter;
	}

	public List<int> GetCombosCrittersKilled()
	{
		return _combosOfCrittersKilled;
	}

	public void IncrementShots()
	{
		++Shots;
	}

	/// <summary>
	/// A killed buck earns 50 plus 2.5 points per foot once its distance exceeds 20 feet, with the
	/// full distance counting rather than the excess; an unkilled buck scores 0. The sum is scaled
	/// by combo and power-up bonus, then truncated: 30 feet with combo 2 and BigBuckCall gives
	/// (int)((50 + 75) * 2 * 1.15) = 287.
	/// </summary>
	private int CalcBuckScore(BuckStats buckStats)
	{
		int score = 0;
		if(buckStats._killed) 
		{
			score += Constants._buckPoints;
			int distancePoints = 0;
			if(buckStats._distance-Constants._distanceSubtraction > 0) {
				distancePoints = buckStats._distance;
				score += (int)(distancePoints*Constants._distanceMultiplier);
			}
		}
		return (int)(score*buckStats._combo*_powerUpBonus);
	}

	/// <summary>
	/// A critter's bonus is its position in the kill list times 50 times its combo, so later kills
	/// are worth more: the third critter with combo 2 adds 3 * 50 * 2 = 300. This overload records
	/// combo 1.
	/// </summary>
	public void AddCritterKill(TrekAnimal.AnimalType type, bool bonusCritter)
	{
		if(bonusCritter) {
			// The bonus critter's position is the index its entry is about to take; a later bonus
			// critter replaces it.
			_posOfBonusCritter = _typesOfCrittersKilled.Count;
		}
		_typesOfCrittersKilled.Add(type);
		_combosOfCrittersKilled.Add(1);
		CritterBonus += _typesOfCrittersKilled.Count*Constants._critterPointValue*_combosOfCrittersKilled[_combosOfCrittersKilled.Count-1];
	}

	public void AddCritterKill(TrekAnimal.AnimalType type, int combo, bool bonusCritter)
	{
		if(bonusCritter) {
			_posOfBonusCritter = _typesOfCrittersKilled.Count;
		}
		_typesOfCrittersKilled.Add(type);
		_combosOfCrittersKilled.Add(combo);
		CritterBonus += _typesOfCrittersKilled.Count*Constants._critterPointValue*combo;
	}

	/// <summary>
	/// Recomputes the last critter's bonus from the list count and last combo, so at least one
	/// critter kill must be recorded.
	/// </summary>
	public int GetCurrentKilledCritterBonous() 
	{
		 return _typesOfCrittersKilled.Count*Constants._critterPointValue*_combosOfCrittersKilled[_combosOfCrittersKilled.Count-1];
	}

	public int GetCurrentKilledCritterCombo()
	{
		// With no critter kills yet, the combo defaults to 1.
		if(0 < _combosOfCrittersKilled.Count) {
			return _combosOfCrittersKilled[_combosOfCrittersKilled.Count-1];
		} else {
			return 1;
		}
	}

	/// <summary>
	/// True when every shot killed a buck or critter and all three bucks are down, for example 3
	/// bucks and 1 critter from 4 shots.
	/// </summary>
	public bool GetMarksmanBonusEarned()
	{
		return (BucksKilled+_typesOfCrittersKilled.Count == Shots) && GetPerfectSiteEarned();
	}

	public bool GetPerfectSiteEarned()
	{
		return BucksKilled == Constants._numBucks;
	}

	public float GetAccuracy()
	{
		if(Shots == 0) {
			return 0.0f;
		}
		// Critter kills are taken off the shot count before dividing: 3 bucks from 5 shots with 1
		// critter gives 3 / 4 * 100 = 75.
		return ((float)BucksKilled/(float)(Shots-_typesOfCrittersKilled.Count))*Constants._huntPercentageNumerator;
	}

	public float GetAccuracyWithCritters()
	{
		return ((float)(BucksKilled+_typesOfCrittersKilled.Count)/(float)Shots)*Constants._huntPercentageNumerator;
	}

	/// <summary>
	/// Fills the buck's slot by _buckIndex. Weight and rack come first, then the distance converted
	/// from metres to whole feet (10 m gives 32) and the score from CalcBuckScore. The kill order
	/// is taken before BucksKilled is incremented, so the first kill has order 0. This overload
	/// keeps the slot's existing combo.
	/// </summary>
	public void AddBuckKilled(TrekAnimal buck, float distance, float timePassed, int hitsTaken)
	{
		CalculateBuckWeight(buck);
		CalculateBuckRackSize(buck);
		_buckStats[buck._buckIndex]._killed = true;
		_buckStats[buck._buckIndex]._distance = (int)(Constants._metersToFeet*distance);
		_buckStats[buck._buckIndex]._timePassed = timePassed;
		_buckStats[buck._buckIndex]._hitsTaken = hitsTaken;
		_buckStats[buck._buckIndex]._score = CalcBuckScore(_buckStats[buck._buckIndex]);
		_buckStats[buck._buckIndex]._orderKilled = BucksKilled;
		BucksKilled++;
		// A buck downed with a single hit sets the stand's single-shot flag.
		if(hitsTaken == 1) {
			_hasSingleShotBuckKill = true;
		}
	}

	public void AddBuckKilled(TrekAnimal buck, float distance, float timePassed, int hitsTaken, int combo)
	{
		CalculateBuckWeight(buck);
		CalculateBuckRackSize(buck);
		_buckStats[buck._buckIndex]._killed = true;
		_buckStats[buck._buckIndex]._distance = (int)(Constants._metersToFeet*distance);
		_buckStats[buck._buckIndex]._timePassed = timePassed;
		_buckStats[buck._buckIndex]._hitsTaken = hitsTaken;
		_buckStats[buck._buckIndex]._combo = combo;
		_buckStats[buck._buckIndex]._score = CalcBuckScore(_buckStats[buck._buckIndex]);
		_buckStats[buck._buckIndex]._orderKilled = BucksKilled;
		BucksKilled++;
		if(hitsTaken == 1) {
			_hasSingleShotBuckKill = true;
		}
	}

	public int GetKilledBuckScore(TrekAnimal buck) 
	{
		return _buckStats[buck._buckIndex]._score;
	}

	public int GetKilledBuckCombo(TrekAnimal buck) 
	{
		return _buckStats[buck._buckIndex]._combo;
	}

	private void CalculateBuckWeight(TrekAnimal buck)
	{
		// since big bucks don't score more points than normal bucks, it doesn't matter if this is under level
		// 3 (Superdeer).
		if( _buckStats[buck._buckIndex]._bigBuck )
		{
			// Random.Range with ints excludes the maximum, so big bucks weigh 200 to 241 and
			// others 100 to 198.
			_buckStats[buck._buckIndex]._weight = Random.Range(Constants._bigBuckMinimumWeight,Constants._bigBuckMaximumWeight);
		}
		else
		{
			_buckStats[buck._buckIndex]._weight = Random.Range(Constants._buckMinimumWeight,Constants._buckMaximumWeight);
		}
	}

	private void CalculateBuckRackSize(TrekAnimal buck)
	{
		float rollNumber = Random.Range(0.0f,1.0f);

		// Antelope racks run 13 to 15 for AntelopeB and 6 to 12 for AntelopeM or AntelopeF, since
		// the integer Range excludes its upper bound.
		if(buck._type == TrekAnimal.AnimalType.AntelopeB) {
			_buckStats[buck._buckIndex]._rackSize = Constants._bigAntelopeMinRackSpacing+Random.Range(0,Constants._bigAntelopeSpaceRange);
		} else if (buck._type == TrekAnimal.AnimalType.AntelopeM || buck._type == TrekAnimal.AnimalType.AntelopeF) { 
			_buckStats[buck._buckIndex]._rackSize = Constants._smallAntelopeMinRackSpacing + Random.Range(0, Constants._smallAntelopeSpaceRange);
		} else if(_buckStats[buck._buckIndex]._bigBuck) {
			if(rollNumber < 0.05f) {
				_buckStats[buck._buckIndex]._rackSize = 4;
			} else if(rollNumber < 0.4f) {
				_buckStats[buck._buckIndex]._rackSize = 5 + 4;
			} else if(rollNumber < 0.6f) {
				_buckStats[buck._buckIndex]._rackSize = 5 + 3;
			} else {
				_buckStats[buck._buckIndex]._rackSize = 5 + 2;
			}
		} else {
			if(rollNumber < 0.01f) {
				_buckStats[buck._buckIndex]._rackSize = 5 + 5;
			} else {
				_buckStats[buck._buckIndex]._rackSize = Mathf.Clamp( (int)((1.0f-rollNumber) * 10), Constants._buckMinimumRackSize, Constants._buckMaximumRackSize);
			}
			_buckStats[buck._buckIndex]._rackSize = Random.Range(Constants._buckMinimumRackSize,Constants._buckMaximumRackSize);
		}
	}
	
	public void SetSiteStreakScore(int streak)
	{
		StreakBonus = 0;
		// A streak of 1 or less earns nothing; a streak of 3 earns 300.
		if(streak > 1) 
		{
			StreakBonus = streak*Constants._streakBonusPoints;
		}
	}

	public BuckStats GetBuckStats(int buckIndex)
	{
		return _buckStats[buckIndex];
	}
	
	public int GetNumCrittersKilled() 
	{
		return _typesOfCrittersKilled.Count;
	}
	
	public int GetCritterCount() 
	{
		return _critterCount;
	}

	public void CalcSiteScore() 
	{
		Score = 0;
		// Score stays 0 unless a buck was killed, even with critter kills. Otherwise it adds all
		// four slot scores, the kill count times truncated accuracy, and the critter bonus: 3
		// bucks at 75 percent accuracy add 225.
		if(BucksKilled > 0) {
			Score += _buckStats[0]._score;
			Score += _buckStats[1]._score;
			Score += _buckStats[2]._score;
			Score += _buckStats[3]._score;
			Score += BucksKilled*(int)GetAccuracy();
			Score += CritterBonus;
		}
	}

	public void PrintSiteScoreDetail()
	{
		Debug.Log("-Score Details:");
		if(BucksKilled > 0) {
			Debug.Log("Critter Bonus: "+CritterBonus);
			Debug.Log("Buck 1 Killed ? "+_buckStats[0]._killed+" | Combo : "+_buckStats[0]._combo+" | Score: "+_buckStats[0]._score);
			Debug.Log("Buck 2 Killed ? "+_buckStats[1]._killed+" | Combo : "+_buckStats[1]._combo+" | Score: "+_buckStats[1]._score);
			Debug.Log("Buck 3 Killed ? "+_buckStats[2]._killed+" | Combo : "+_buckStats[2]._combo+" | Score: "+_buckStats[2]._score);
			Debug.Log("Buck 4 Killed ? "+_buckStats[3]._killed+" | Combo : "+_buckStats[3]._combo+" | Score: "+_buckStats[3]._score);
		}

		int counter = 0;
		foreach(TrekAnimal.AnimalType critter in _typesOfCrittersKilled) {
			Debug.Log("Critter "+counter +" | "+critter+" | Combo: "+_combosOfCrittersKilled[counter]);
			counter++;
		}
	}
	
	public int GetSiteScoreWithStreakBonus()
	{
		// The streak bonus counts only once all three bucks are killed; CalcSiteScore must have
		// run for Score to be current.
		if(BucksKilled >= Constants._numBucks) 
		{
			return Score+StreakBonus;
		}
		return Score;
	}
	
	public bool IsAllCrittersKilled() 
	{
		// Compares the kills with the critter count given at construction or loaded.
		return _critterCount == GetNumCrittersKilled();
	}
	
	public bool IsNoCrittersKilled()
	{
		return 0 == GetNumCrittersKilled();
	}
	
	public bool IsAllBucksKilled()
	{
		return BucksKilled >= Constants._numBucks;
	}
	
	public bool IsNoBuckKilled()
	{
		return 0 == BucksKilled;
	}

	/// <summary>
	/// Keys are prefixed by adventureTypeString, so Load must use the same prefix. The bonus critter
	/// position is not written.
	/// </summary>
	public void Save(SaveRepository.SaveContext saveContext, string adventureTypeString)
	{
		saveContext.Write(adventureTypeString+"Score", Score); //save
		saveContext.Write(adventureTypeString+"StreakBonus", StreakBonus); //save
		saveContext.Write(adventureTypeString+"CritterBonus", CritterBonus); //save
		saveContext.Write(adventureTypeString+"BucksKilled", BucksKilled); //save
		saveContext.Write(adventureTypeString+"CritterCount", _critterCount); //save
		saveContext.Write(adventureTypeString+"Shots", Shots); //save
		
		
		for(int i = 0; i < Constants._maxNumBucks; ++i) {
			saveContext.Write(adventureTypeString+"BuckStats"+i.ToString(), _buckStats[i]); //save BuckStats[i]
		}
		
		saveContext.Write(adventureTypeString + "TypesOfCritterKilledCount", _typesOfCrittersKilled.Count); //save
		for(int i = 0; i < _typesOfCrittersKilled.Count; ++i) 
		{
			saveContext.Write(adventureTypeString+"TypesOfCritterKilled"+i.ToString(), _typesOfCrittersKilled[i]); //save _typesOfCrittersKilled[i] as TypesOfCritterKilled
			saveContext.Write(adventureTypeString+"CombosOfCritterKilled"+i.ToString(), _combosOfCrittersKilled[i]); //save _combosOfCrittersKilled[i] as CombosOfCritterKilled
		}
	}

	/// <summary>
	/// Reads the keys in the shape Save wrote them and replaces each buck slot with the stored
	/// record; critter entries are appended in pairs, so the two lists stay aligned.
	/// </summary>
	public void Load(SaveRepository.SaveContext saveContext, string adventureTypeString)
	{
		Score = saveContext.Read<int>(adventureTypeString+"Score"); //load Score
		StreakBonus = saveContext.Read<int>(adventureTypeString+"StreakBonus"); //load StreakBonus
		CritterBonus = saveContext.Read<int>(adventureTypeString+"CritterBonus"); //load CritterBonus
		BucksKilled = saveContext.Read<int>(adventureTypeString+"BucksKilled"); //load BucksKilled
		_critterCount = saveContext.Read<int>(adventureTypeString+"CritterCount"); //load _critterCount
		Shots = saveContext.Read<int>(adventureTypeString+"Shots"); //load Shots

		
		for(int i = 0; i < Constants._maxNumBucks; ++i) {
			_buckStats[i] = saveContext.Read<BuckStats>(adventureTypeString+"BuckStats"+i.ToString()); //load BuckStats[i] as BuckStats
		}

		int numberOfKilledCritters = saveContext.Read<int>(adventureTypeString + "TypesOfCritterKilledCount"); //load numberOfKilledCritters
		for(int i = 0; i < numberOfKilledCritters; ++i) 
		{
			_typesOfCrittersKilled.Add(saveContext.Read<TrekAnimal.AnimalType>(adventureTypeString+"TypesOfCritterKilled"+i.ToString())); //load _typesOfCrittersKilled[i] as TypesOfCrittersKilled
			_combosOfCrittersKilled.Add(saveContext.Read<int>(adventureTypeString+"CombosOfCritterKilled"+i.ToString())); //load _combosOfCrittersKilled[i] as CombosOfCritterKilled
		}
	}

	/// <summary>
	/// Point values and random ranges used by the scoring, weight and rack methods above.
	/// </summary>
	public struct Constants
	{
		public const int 	_buckPoints = 50;
		public const float 	_distanceMultiplier = 2.5f;
		public const int 	_distanceSubtraction = 20;
		public const int 	_huntPercentageNumerator = 100;
		public const int	_rackPoints = 5;
		public const int	_critterPointValue = 50;
		public const int	_percentageMultiplier = 100;
		public const int 	_streakBonusPoints = 100;
		public const int	_bigBuckMinimumWeight = 200;
		public const int	_bigBuckMaximumWeight = 242;
		public const int	_buckMinimumWeight = 100;
		public const int	_buckMaximumWeight = 199;
		public const int	_buckMinimumRackSize = 4;
		public const int	_buckMaximumRackSize = 10;
		public const int	_bigAntelopeMinRackSpacing = 13;
		public const int	_bigAntelopeSpaceRange = 3;
		public const int	_smallAntelopeMinRackSpacing = 6;
		public const int	_smallAntelopeSpaceRange = 7;
		public const float 	_metersToFeet = 3.28084f;
		public const int 	_numBucks = 3;
		public const int	_maxNumBucks = 4;
	}	
}
