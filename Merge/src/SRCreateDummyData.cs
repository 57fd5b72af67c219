/*
 * When Utils.IsCurrentEditorScene is true, Awake fills GameStatus with a fixed SingleTrek
 * selection and builds a StandStats from inspector fields, so the shot-report states have a stand
 * to report. Animal prefabs are instantiated and recorded as buck or critter kills, and shots are
 * counted. The site score and streak are set and the stand is added to the player. Power-ups,
 * badges and a bonus game are then loaded into their managers. CreateAnimals needs _standStats to
 * exist, and CalcSiteScore runs only after shots and kills are recorded.
 */
using UnityEngine;
using System;
using System.Xml.Serialization;
using MCCMessages;

public class SRCreateDummyData : MonoBehaviour
{
	public GameObject[]				_animalPrefabs;
	public GameObject				_bonusBuckPrefab;
	public GameObject				_bonusCritterPrefab;
	
	public TrekPrefabMap 			_trekPrefabMap;	
	public PowerUpID[]				_unlockedPowerUps;
	public BadgeID[]				_earnedBadges;
	public BonusID 					_unlockedBonus;	
	
	public bool						_isHunterHero = true;
	public bool						_isMarksman = true;
	public int						_currentStreak = 2;
	
	private StandStats				_standStats;
	private int						_shotsTaken = 8;
	
	private void Awake()
	{
		if (Utils.IsCurrentEditorScene())
		{
			CreateTrekPrefabMap();
			GameStatus.Instance.SelectGameMode(GameMode.SingleTrek);
			GameStatus.Instance._selectedAdventure = AdventureID.USBeginners;
			GameStatus.Instance._selectedTrek = TrekID.Keyser;
			GameStatus.Instance._selectedStand = StandID.Stand1;
			GameStatus.Instance._selectedVersion = VersionID.Version1;
			_standStats = new StandStats(5);
			CreateAnimals();
			
			for(int i = 0; i < _shotsTaken; i++)
				_standStats.IncrementShots();
			
			// Turning _isMarksman off adds one extra shot, so the default 8 becomes 9.
			if(!_isMarksman)
				_standStats.IncrementShots();
			
			_standStats.CalcSiteScore();
			
			GameStatus.Instance.Player.AddStand(_standStats, GameStatus.Instance._selectedTrek.Value, GameStatus.Instance._selectedStand.Value, false);
			// The streak is applied after the stand is handed to the player.
			_standStats.SetSiteStreakScore(_currentStreak);
			
			_standStats._isHunterHero = _isHunterHero;
			
			SetupDummyUnlockedPowerups();
			SetupDummyEarnedBadges();
			SetupDummyUnlokcedBonusGame();
		}
	}
	
	private void CreateAnimals()
	{
		// Check to see if we already have it around.  If we do, recreate it
		GameObject bucks = GameObject.Find("StoredBucks");
		// An existing StoredBucks object from an earlier load is destroyed so that repeated loads
		// don't stack copies; the new one survives scene changes.
		if(bucks)
			Destroy(bucks);

		GameObject storedBucks = new GameObject("StoredBucks");
		DontDestroyOnLoad(storedBucks);

		int buck = 0;
		for(int i = 0; i < _animalPrefabs.Length; i++)
		{
			GameObject tempAnimalPrefab = _animalPrefabs[i];
			if(tempAnimalPrefab)
			{
				GameObject tempAnimal = Instantiate(tempAnimalPrefab) as GameObject;
				if(tempAnimal)
				{
					TrekAnimal anim = tempAnimal.GetComponent<TrekAnimal>();
					if(anim)
					{
						// Big bucks are checked first and always get _buckIndex 2; other bucks get
						// 0, 1 and so on in prefab order. For example, prefabs [buck, critter, big
						// buck, buck] give indexes 0, none, 2, 1. The last AddBuckKilled argument
						// is the 1-based prefab position, and the random value lies between 2 and
						// 7.
						if(anim.IsBigBuck())
						{
							_standStats.AddBuckKilled(anim, UnityEngine.Random.Range(2.0f, 7.0f), 0.0f, 1, i+1);
							anim._buckIndex = 2;
							tempAnimal.transform.parent = storedBucks.transform;
						}
						else if (anim.IsBuck())
						{
							anim._buckIndex = buck;
							_standStats.AddBuckKilled(anim, UnityEngine.Random.Range(2.0f, 7.0f), 0.0f, 1, i+1);
							buck++;
							tempAnimal.transform.parent = storedBucks.transform;
						}
						else
						{
							_standStats.AddCritterKill(tempAnimal.GetComponent<TrekAnimal>()._type, false);
						}
					}
					// Every instantiated animal is deactivated, including critters, which are not
					// parented under StoredBucks.
					NGUITools.SetActive(tempAnimal, false);
				}
			}
		}		
	}
	
	private void SetupDummyUnlockedPowerups()
	{
		GameStatus.Instance.PowerUpManager.ResetEarnedPowerUps();
		
		for(int i = 0; i < _unlockedPowerUps.Length; i++)
		{
			GameStatus.Instance.PowerUpManager.AddEarnedPowerUps(_unlockedPowerUps[i]);
		}
	}
	
	private void SetupDummyEarnedBadges()
	{
		BadgeManager.Instance.ClearUnlockedBadges();
		
		for(int i = 0; i < _earnedBadges.Length; i++)
		{
			BadgeManager.Instance.AddUnlockedBadge(_earnedBadges[i]);
		}
	}
	
	private void SetupDummyUnlokcedBonusGame()
	{
        GameStatus.Instance.BonusGameManager.NewUnlockedBonusID = _unlockedBonus;
	}
	
	private void CreateTrekPrefabMap()
	{
		// The copy is renamed and kept across scene loads.
		TrekPrefabMap trekMap = (TrekPrefabMap)Instantiate(_trekPrefabMap);
		trekMap.name = "TrekPrefabMap";

		DontDestroyOnLoad(trekMap);
	}
}
