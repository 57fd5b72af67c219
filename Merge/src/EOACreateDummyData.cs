/*
 * Builds a finished three-trek adventure out of made-up stats on Awake, so the end-of-adventure
 * screens can run without play; nothing is built when the selected adventure status already exists
 * and is finished. For each trek it records five stands and then a bonus game with one hit on one
 * shot. For every stand, a new StandStats goes into the shared _standStats field first.
 * CreateAnimals then spawns the prefabs, records bucks and critters into that field, and parks
 * bucks under a "StoredBucks" object.
 */
using UnityEngine;

public class EOACreateDummyData : MonoBehaviour
{
	public GameObject[] _animalPrefabs;

	private StandStats _standStats;
	/// <summary>
	/// This streak value is given to SetSiteStreakScore for every stand.
	/// </summary>
	public int _currentStreak = 2;
	
	/// <summary>
	/// This is the base number of shots recorded for each stand.
	/// </summary>
	int _shotsTaken = 8;

	void Awake()
	{
		// Skip dummy data if state already exists
		if (GameStatus.Instance.Player.GetSelectedAdventureStatus() == null
			|| !GameStatus.Instance.Player.GetSelectedAdventureStatus().IsFinished())
		{
			Debug.Log("Creating dummy EOA Data");
			
			// Select an adventure
			GameStatus.Instance._selectedAdventure = AdventureID.USBeginners;
			// Select a game mode (single or three treks)
			GameStatus.Instance.SelectGameMode(GameMode.ThreeTrek);
			// Create trek partners and add trek stands
			for (int trekIndex=0; trekIndex<3; ++trekIndex)
			{
				// Trek ids 0, 1 and 2 are used whatever adventure was selected above.
				GameStatus.Instance._selectedTrek = (TrekID)(0 + trekIndex);
				
				for (int standIndex=0; standIndex<5; ++standIndex)
				{
					GameStatus.Instance._selectedStand = (StandID)(0 + standIndex);
					GameStatus.Instance._selectedVersion = VersionID.Version1;
					// The new stats object must exist before CreateAnimals, which writes kills
					// into this field.
					_standStats = new StandStats(5);

					CreateAnimals();
					// Unity's integer Random.Range excludes its upper bound, so Range(0,1) always
					// returns 0 and the loop records exactly _shotsTaken shots, 8 by default.
					for(int i=0; i<_shotsTaken+Random.Range(0,1); ++i)
					{
						_standStats.IncrementShots();
					}

					_standStats.CalcSiteScore();
					_standStats.SetSiteStreakScore(_currentStreak);
					// The stand is added first and only then marked finished.
					GameStatus.Instance.Player.AddStand(_standStats, GameStatus.Instance._selectedTrek.Value, GameStatus.Instance._selectedStand.Value, false);
					GameStatus.Instance.Player.UpdateStandStatus(GameStatus.Instance._selectedTrek.Value, GameStatus.Instance._selectedStand.Value, PlayStatus.Finished);
				}

				BonusStats bonusStat = new BonusStats();
				bonusStat.ShotTaken();
				bonusStat.TargetHit();
				// With one shot and one hit, the perfect flag passed below is true, since it needs
				// exactly one hit and hits equal to shots.
				bonusStat.CalculateScore(0);
				
				// Create bonus game stats
				GameStatus.Instance.Player.GetSelectedAdventureStatus().UpdateBonusStatus(GameStatus.Instance._selectedTrek.Value, PlayStatus.Finished);
				GameStatus.Instance.Player.GetSelectedAdventureStats().AddBonusGame(GameStatus.Instance._selectedTrek.Value,
				                                                                    bonusStat.GetScoreTotal(),
				                                                                    bonusStat.TargetsHit == 1 && bonusStat.TargetsHit == bonusStat.ShotsTaken,
				                                                                    0);
			}
		}
	}

	private void CreateAnimals()
	{
		// Clean out buck container if it already exists
		GameObject existingBuckContainer = GameObject.Find("StoredBucks");
		// A container left by an earlier call is removed before a new one is made.
		if (existingBuckContainer)
			Destroy(existingBuckContainer);
		
		// Create buck container
		GameObject buckContainer = new GameObject("StoredBucks");
		int buckIndex = 0;
		
		// Empty prefab slots are skipped. Instances without a TrekAnimal are still deactivated but
		// record nothing.
		for (int i = 0; i < _animalPrefabs.Length; i++)
		{
			GameObject animalPrefab = _animalPrefabs[i];
			
			if (animalPrefab)
			{
				GameObject animalGO = Instantiate(animalPrefab) as GameObject;
				
				if (animalGO)
				{
					TrekAnimal ta = animalGO.GetComponent<TrekAnimal>();
					
					if (ta)
					{
						if (ta.IsBigBuck())
						{
							// The big buck always gets index 2, while ordinary bucks are numbered
							// 0, 1 and so on in prefab order. Each buck is recorded with a random
							// float between 2 and 7.
							_standStats.AddBuckKilled(ta, Random.Range(2.0f, 7.0f), 0, 1);
							ta._buckIndex = 2;
							animalGO.transform.parent = buckContainer.transform;
						}
						else if (ta.IsBuck())
						{
							ta._buckIndex = buckIndex;
							_standStats.AddBuckKilled(ta, Random.Range(2.0f, 7.0f), 0, 1);
							buckIndex++;
							animalGO.transform.parent = buckContainer.transform;
						}
						else
						{
							// Critters are recorded only by type and are not moved into the buck
							// container.
							_standStats.AddCritterKill(animalGO.GetComponent<TrekAnimal>()._type, false);
						}
					}
					
					// disable on init...
					NGUITools.SetActive(animalGO, false);
				}
			}
		}
	}
}
