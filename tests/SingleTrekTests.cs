using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

// A single trek. The trek select screen charges the cost and loads the trek; each stand's shots,
// hits and kills go through StandStats, the player's trek stats, StarTracker, ScoreTracker and
// TrekSummaryTracker to a score, stars and a saved summary.
public class SingleTrekTests : GameTest
{
	[Fact]
	public void TrekIsChargedPlayedScoredAndSaved()
	{
		GameStatus game = GameStatus.Instance;
		game.SetFirstTimePlayFinished();
		int coins = game.CoinManager.Balance;
		game.SelectGameMode(GameMode.SingleTrek);
		game._selectedAdventure = AdventureID.USBeginners;

		Assert.Equal("a1t1", Hunt.StartTrek(0));
		Assert.Equal(coins - 250, game.CoinManager.Balance);
		Assert.True(game.Player.HasPreviousSingleTrek);

		// Bucks at 10 m (32 ft): 50 + 80 points times the combo; accuracy (critter shots left out)
		// points per buck; a second perfect stand in a row adds the streak bonus; a critter is worth
		// 50 x its place x combo.
		StandStats first = Hunt.PlayStand(StandID.Stand1, "BBB");
		Assert.Equal(130 * 6 + 3 * 100, first.Score);
		Assert.Equal(1280, Hunt.PlayStand(StandID.Stand2, "BBB").GetSiteScoreWithStreakBonus());
		Assert.Equal(130 + 100 + 130 + 2 * 66, Hunt.PlayStand(StandID.Stand3, "BC-B").Score);
		Assert.Equal(0, Hunt.PlayStand(StandID.Stand4, "--").Score);
		Assert.Equal(230, Hunt.PlayStand(StandID.Stand5, "B").Score);
		Hunt.FinishBonus(500);
		// SummaryReportManager: the trek is over and goes to the leaderboard.
		game.Player.HasPreviousSingleTrek = false;
		game.ScoreTracker.ReportTrekScores();

		TrekStats trek = game.Player.GetSelectedAdventureStats().GetTrekStats(TrekID.Keyser);
		Assert.Equal(3082 + 500, trek.Score);
		Assert.Equal(9, trek.Hits);
		Assert.Equal(12, trek.Shots);
		Assert.Equal(2, trek.MarksmenBonuses);
		Assert.Equal(2, trek.LongestStreak);
		Assert.True(first._isHunterHero);
		Assert.True(game.TrekSummaryTracker.GetUnlockedGoldStar());

		// The next launch reads back stars, summary and the leaderboard entry.
		Relaunch();
		game = GameStatus.Instance;
		Assert.Equal(new[] { 3, 3, 2, 0, 1 }, Array.ConvertAll(new[] { 0, 1, 2, 3, 4 }, s => game.StarTracker.GetTrekStandStars(0, s)));
		Assert.Equal(3582, game.TrekSummaryTracker.GetAdventureTotalScore());
		Assert.False(game.Player.HasPreviousSingleTrek);
		game.ScoreTracker.GetSingleTrekHighScoresForAdventure(AdventureID.USBeginners, scores => Assert.Equal(3582, Assert.Single(scores)._score));
	}

	// Each stand's end leaves its report a prefab map of its own; the report takes it away with it,
	// so the next stand's report finds the new one and moves on to the stand after.
	[Fact]
	public void TheShotReportMovesOnAfterEachStand()
	{
		var loaded = new List<string>();
		EngineHost.LevelLoaded += name => loaded.Add(name);
		GameStatus game = GameStatus.Instance;
		game.SetFirstTimePlayFinished();
		game.SetPowerUpTutorialFinished();
		game.SelectGameMode(GameMode.SingleTrek);
		game._selectedAdventure = AdventureID.USBeginners;
		game._selectedTrek = TrekID.Keyser;
		ShotReportScene.Register();
		foreach (StandID stand in new[] { StandID.Stand1, StandID.Stand2 })
		{
			Hunt.PlayStand(stand, "--");
			ShotReportScene.EndStand();
			// The report's level, then the next stand's.
			for (int i = 0, count = loaded.Count + 2; i < 900 && loaded.Count < count; i++)
				Frames(1);
		}
		Assert.Equal(new[] { "ShotReport", "a1t1", "ShotReport", "a1t1" }, loaded);
		Assert.Null(GameObject.Find("TrekPrefabMap"));
	}

	// The start path: the Hunt-Club discount (level 3 = 30 badges, silver 10%), the free first play,
	// and too few coins (nothing charged, nothing loaded).
	[Theory]
	[InlineData(false, 30, 0, 225, true)]
	[InlineData(true, 0, 0, 0, true)]
	[InlineData(false, 0, 1300, 0, false)]
	public void StartingATrekChargesTheDiscountedCostOnlyWhenAffordable(bool firstPlay, int badges, int spent, int charged, bool loads)
	{
		GameStatus game = GameStatus.Instance;
		if (!firstPlay)
			game.SetFirstTimePlayFinished();
		for (int i = 0; i < badges; i++)
			game.BadgeTracker.UnlockBadge((BadgeID)i);
		LoyaltySystem.Instance.CalculateLevel();
		game.CoinManager.UseCoins(spent);
		int coins = game.CoinManager.Balance;
		game.SelectGameMode(GameMode.SingleTrek);
		game._selectedAdventure = AdventureID.USBeginners;

		Assert.Equal(loads ? "a1t1" : "", Hunt.StartTrek(0));
		Assert.Equal(coins - charged, game.CoinManager.Balance);
		Assert.Equal(loads, game.Player.HasPreviousSingleTrek);
	}

	// BigBuckCall multiplies a buck by 1.15; only distances above 20 ft score (6 m = 19 ft, 7 m = 22 ft);
	// no shot gives no accuracy; a stand without a buck scores nothing, even for its critters.
	[Theory]
	[InlineData(10f, 3, false, 390)]
	[InlineData(10f, 1, true, 149)]
	[InlineData(6f, 1, false, 50)]
	[InlineData(7f, 1, false, 50 + 55)]
	public void BuckScoreFollowsDistanceComboAndBigBuckCall(float meters, int combo, bool bigBuckCall, int score)
	{
		GameStatus game = GameStatus.Instance;
		game.SelectGameMode(GameMode.SingleTrek);
		game.Player.SetActivePowerUps(bigBuckCall ? new PowerUpID?[] { PowerUpID.BigBuckCall } : null);
		StandStats stats = new StandStats(1);
		Assert.Equal(0f, stats.GetAccuracy());
		stats.IncrementShots();
		stats.AddCritterKill(TrekAnimal.AnimalType.Rabbit, 1, false);
		stats.CalcSiteScore();
		Assert.Equal(0, stats.Score);

		TrekAnimal buck = new GameObject("buck").AddComponent<TrekAnimal>();
		stats.AddBuckKilled(buck, meters, 1f, 1, combo);
		Assert.Equal(score, stats.GetKilledBuckScore(buck));
	}

	// Stars keep the best result of a stand; a worse replay doesn't lower them, and a stand already
	// gold earns no gold star again.
	[Fact]
	public void StarsKeepTheBestStand()
	{
		GameStatus game = GameStatus.Instance;
		game.SetFirstTimePlayFinished();
		game.SelectGameMode(GameMode.SingleTrek);
		game._selectedTrek = TrekID.Riggins;
		Hunt.PlayStand(StandID.Stand2, "BB");
		Hunt.PlayStand(StandID.Stand2, "B-");
		Assert.Equal(2, game.StarTracker.GetTrekStandStars((int)TrekID.Riggins, 1));
		Assert.False(game.TrekSummaryTracker.GetUnlockedGoldStar());
		Hunt.PlayStand(StandID.Stand2, "BBB");
		Assert.True(game.TrekSummaryTracker.GetUnlockedGoldStar());
		game.TrekSummaryTracker.ResetSummary();
		Hunt.PlayStand(StandID.Stand2, "BBBB");
		Assert.False(game.TrekSummaryTracker.GetUnlockedGoldStar());
		Assert.Equal("StarSilver", StarTracker.GetStarNameFromInt(2));
		Assert.Equal("StarBlack", StarTracker.GetStarNameFromInt(0));
	}
}

// Plays a trek the way the game's screens and states call the scoring classes.
static class Hunt
{
	// TrekSelectMenu as the scene has it, entered; trek button `trek` is tapped and the screen given
	// time to load the trek. Returns the level loaded ("" if none).
	public static string StartTrek(int trek)
	{
		GameObject root = new GameObject("TrekSelectMenu");
		TrekSelectMenu menu = root.AddComponent<TrekSelectMenu>();
		menu._trekButtons = new Button[3];
		menu._animalSprites = new UISprite[3];
		menu._coinCostLabels = new UILabel[0];
		menu._difficultyLabels = new UILabel[0];
		for (int i = 0; i < 3; i++)
		{
			GameObject go = new GameObject("Trek" + i);
			go.transform.parent = root.transform;
			menu._animalSprites[i] = go.AddComponent<UISprite>();
			menu._trekButtons[i] = go.AddComponent<Button>();
			menu._trekButtons[i]._target = menu._animalSprites[i];
			menu._trekButtons[i]._messageName = "SelectTrek";
			menu._trekButtons[i]._messageData = i.ToString();
		}
		menu.Enter();
		UICamera.Click(menu._trekButtons[trek].gameObject);
		for (int i = 0; i < 40; i++)
			EngineHost.RunFrame(1f / 30f);
		// The trek's PowerUpsSelectState, left with nothing equipped.
		GameStatus.Instance.Player.ResetPowerUps();
		return Application.loadedLevelName;
	}

	// One stand as GetReadyState, HuntState (Shooter, Bullet) and the shot report run it. Each character
	// is one shot: 'B' kills a buck 10 m away, 'C' a critter, '-' misses (resetting the combo).
	public static StandStats PlayStand(StandID stand, string shots)
	{
		StandStats stats = StartStand(stand, shots.Split('C').Length - 1);
		int combo = 1;
		foreach (char shot in shots)
		{
			stats.IncrementShots();
			if (shot == '-')
			{
				combo = 1;
				continue;
			}
			TrekAnimal animal = new GameObject("animal").AddComponent<TrekAnimal>();
			animal._type = shot == 'B' ? TrekAnimal.AnimalType.WhitetailDeer : TrekAnimal.AnimalType.Rabbit;
			if (animal.IsBuck())
			{
				animal._buckIndex = stats.BucksKilled;
				stats.AddBuckKilled(animal, 10f, 2f, 1, combo++);
			}
			else
				stats.AddCritterKill(animal._type, combo++, false);
		}
		GameStatus game = GameStatus.Instance;
		stats.CalcSiteScore();
		game.Player.AddStand(stats, game._selectedTrek.Value, stand, false);
		game.Player.UpdateStandStatus(game._selectedTrek.Value, stand, PlayStatus.Finished);
		SaveRepository.Instance.Commit();
		game.TrekSummaryTracker.ReportTrekSiteSummary();
		return stats;
	}

	public static StandStats StartStand(StandID stand, int critters)
	{
		GameStatus game = GameStatus.Instance;
		game._selectedStand = stand;
		game._selectedVersion = VersionID.Version1;
		game.Player.SaveAdventure();
		game.Player.UpdateStandStatus(game._selectedTrek.Value, stand, PlayStatus.InProgress);
		StandStats stats = new StandStats(critters);
		if (game.CurrentGameMode != GameMode.PassToPlay)
			game.Player.SaveLatestStandStats();
		return stats;
	}

	// BonusGameState's end of a trek's bonus game.
	public static void FinishBonus(int score)
	{
		GameStatus game = GameStatus.Instance;
		game.Player.GetSelectedAdventureStatus().UpdateBonusStatus(game._selectedTrek.Value, PlayStatus.Finished);
		game.Player.GetSelectedAdventureStats().AddBonusGame(game._selectedTrek.Value, score, false, 0);
		if (game.CurrentGameMode != GameMode.PassToPlay)
			game.TrekSummaryTracker.ReportTrekBonusSummary(score);
	}
}

// Receives the menus' SwitchMenu message, as MenuOrganizer does.
public class OrganizerSpy : MonoBehaviour
{
	public string Menu;

	public void SwitchMenu(string menu)
	{
		Menu = menu;
	}
}

// The ShotReport scene as the engine builds it (the manager, its report states and each label,
// sprite, anchor and text its inspector names, a head model for the trek's animal), and the end of a
// stand as HuntState leaves it: the stand's stored bucks and a clone of the trek's prefab map kept
// across the load, then the report loaded.
static class ShotReportScene
{
	public static void Register()
	{
		EngineHost.RegisterScene("ShotReport", Build);
	}

	public static void EndStand()
	{
		GameObject stored = GameObject.Find("StoredBucks");
		if (stored)
			UnityEngine.Object.Destroy(stored);
		UnityEngine.Object.DontDestroyOnLoad(new GameObject("StoredBucks"));
		TrekPrefabMap map = new GameObject("PrefabMap").AddComponent<TrekPrefabMap>();
		TrekAnimal.AnimalType animal = ShotReportUtils.GetHuntAnimalFromTrek(GameStatus.Instance._selectedTrek.Value);
		TrekAnimal buck = new GameObject("Buck").AddComponent<TrekAnimal>();
		buck.transform.parent = map.transform;
		map._entries = new List<TrekPrefabMap.Entry> { new TrekPrefabMap.Entry { _key = animal.ToString(), _type = animal, _prefab = buck } };
		TrekPrefabMap clone = (TrekPrefabMap)UnityEngine.Object.Instantiate(map);
		clone.name = "TrekPrefabMap";
		UnityEngine.Object.DontDestroyOnLoad(clone);
		Application.LoadLevel("ShotReport");
	}

	static void Build()
	{
		GameObject root = new GameObject("ShotReport");
		ShotReportManager manager = root.AddComponent<ShotReportManager>();
		manager._scoreCalculationState = State<ScoreCalculationState>(manager);
		manager._streakBonusState = State<StreakBonusState>(manager);
		manager._coinRewardState = State<CoinRewardState>(manager);
		manager._hunterHeroState = State<HunterHeroState>(manager);
		manager._powerUpState = State<PowerUpState>(manager);
		manager._bonusGameUnlockState = State<BonusGameUnlockState>(manager);
		manager._badgeState = State<BadgeState>(manager);
		SceneData.Fill(manager, root.transform);
		foreach (UILabel label in new[] { manager._srUILabels._distValue, manager._srUILabels._rackValue, manager._srUILabels._weightValue })
			label.gameObject.AddComponent<SetLanguageUILabel>();
		manager._skipButton._target = manager._skipButton.gameObject.AddComponent<UISprite>();
		GameObject head = new GameObject("Head");
		head.AddComponent<Animation>();
		head.SetActive(false);
		root.AddComponent<ShotReportModelHeadMap>()._entries = new List<ShotReportModelHeadMap.Entry>
		{
			new ShotReportModelHeadMap.Entry { _type = ShotReportUtils.GetHuntAnimalFromTrek(GameStatus.Instance._selectedTrek.Value), _buckHead = head, _bigBuckHead = head }
		};
	}

	static T State<T>(ShotReportManager manager) where T : ShotReportState
	{
		GameObject go = new GameObject(typeof(T).Name);
		go.transform.parent = manager.transform;
		go.SetActive(false);
		T state = go.AddComponent<T>();
		state._stateManager = manager;
		SceneData.Fill(state, go.transform);
		return state;
	}
}

// What a scene's inspector holds, for the scenes the tests build.
static class SceneData
{
	// Each empty object or component field gets an object of its own under `parent` (arrays four), and
	// each nested inspector class is filled the same way; the game's scripts made for a field get
	// their own fields once more, with empty arrays.
	public static void Fill(object target, Transform parent, int count = 4)
	{
		foreach (FieldInfo f in target.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
		{
			if ((!f.IsPublic && !f.IsDefined(typeof(SerializeField), true)) || f.GetValue(target) != null || typeof(IReportState).IsAssignableFrom(f.FieldType))
				continue;
			Type type = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
			if ((type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type)) && (f.FieldType.IsArray || !type.IsAbstract))
			{
				Array parts = Array.CreateInstance(type, !f.FieldType.IsArray ? 1 : type.IsAbstract ? 0 : count);
				for (int i = 0; i < parts.Length; i++)
				{
					GameObject go = new GameObject(f.Name + i);
					go.transform.parent = parent;
					// A text animator animates its object's label.
					if (type == typeof(TextAnimator))
						go.AddComponent<UILabel>();
					object part = type == typeof(GameObject) ? go : type == typeof(Transform) ? go.transform : go.AddComponent(type);
					if (count > 0 && part is MonoBehaviour && type.Namespace == null && type.Assembly == typeof(ShotReportManager).Assembly)
						Fill(part, go.transform, 0);
					parts.SetValue(part, i);
				}
				f.SetValue(target, f.FieldType.IsArray ? parts : parts.GetValue(0));
			}
			else if (type.IsClass && type.IsDefined(typeof(SerializableAttribute), false) && !f.FieldType.IsArray && type.GetConstructor(Type.EmptyTypes) != null)
			{
				object value = Activator.CreateInstance(type);
				Fill(value, parent, count);
				f.SetValue(target, value);
			}
		}
	}
}
