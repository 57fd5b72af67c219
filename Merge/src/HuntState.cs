/*
 * Runs one hunting stand as a state. On begin it resolves the stand and version, falling back to
 * random values, activates the matching scene nodes, spawns animals onto that version's child
 * nodes and records the location in the replay. Each update advances the timers, feeds recorded
 * input during replays, and ends the stand once the tracked animals are dead or timed out and the
 * critters are done, or as soon as a doe death counts. Death callbacks feed the shared StandStats
 * and the shooter's combo. FinishHunt then plays the end-of-stand feedback, commits the save and
 * routes to the main menu, the score upload or the next state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class HuntState : TrekState
{
	public Transform scenarioRoot;
	public TrekPrefabMap prefabMap;
	public float _playbackSpeed = 2.0f;
	public float _powerUpAudioDelay = 0.5f;
	public UILabel _youShotADoeLabel;
	public UILabel _youMissedEmAllLabel;
	public ActiveText _marksmanTopText;
	public ActiveText _marksmanBotText;
	public ActiveText _perfectSitesTopText;
	public ActiveText _perfectSitesBotText;
	public ActiveText _perfectStreakTopText;
	public ActiveText _perfectStreakBotText;
	public ActiveText _perfectNumberText;

	/// <summary>
	/// Nullable so that StateBeginImpl can fall back to a random value when no stand or version is
	/// selected. Every later `.Value` access relies on StateBeginImpl having run first.
	/// </summary>
	private StandID? _stand;
	private VersionID? _version;
	/// <summary>
	/// Holds only the animals that were kept. Does that were suppressed by the NoDoes or onboarding
	/// rule are destroyed and never enter this list.
	/// </summary>
	private List<TrekAnimal> _animals = new List<TrekAnimal>();
	private Shooter _shooter;
	private GameObject _standNode;
	private GameObject _versionNode;
	private bool _doeDied;
	private bool _isEnding;
	/// <summary>
	/// Killed bucks are reparented here. The object is marked DontDestroyOnLoad, so it outlives
	/// this scene until _GoToMainMenu or the next CreateStoredBucksContainer destroys it.
	/// </summary>
	private Transform _storedBucks;
	private StandStats _standStats;
	private int _killCount;
	/// <summary>
	/// Set by the first doe death when the DoeTag power-up is owned, so exactly one doe death per
	/// stand is excused from ending the hunt.
	/// </summary>
	private bool _doeTagUsed;
	
	private bool _playedPowerUpAudio = false;
	/// <summary>
	/// Accumulates frame time; once it reaches _powerUpAudioDelay the power-up callout plays a
	/// single time.
	/// </summary>
	private float _powerUpAudioDelta = 0;
    private bool _isUpdatingAmpProgress = false;
    private AmpSessionData _ampSessionData;
    /// <summary>
    /// Elapsed stand time that _UpdateReplay compares against each recorded event's TimeOffset.
    /// </summary>
    public float _shootTimer;
    /// <summary>
    /// Counts does let through on Stand2 during first-time play, so only the first one is spawned.
    /// </summary>
    private int _doesCreatedCount = 0;

	protected override void StateBeginImpl()
	{
        _isUpdatingAmpProgress = false;
		if (GameStatus.Instance.CurrentGameMode == GameMode.DebugSingleStand)
		{
			AudioManager.Instance.ClearQueue(AudioChannel.BGM);
		}
        if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge || GameStatus.Instance.CurrentGameMode == GameMode.AsyncReplay)
        {
            // Seed the random number generator with the one from the play
            UnityEngine.Random.seed = GameStatus.Instance.Replay.RandomSeed;
        }

		_shooter = GetComponentInChildren<Shooter>();

		_shooter.SetOnShotFiredDelegate(OnShotFired);
        if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncReplay)
        {
            _shooter.SetShootingEnabled(false);
        }

		_marksmanTopText.SetVisible(false);
		_marksmanBotText.SetVisible(false);
		_perfectSitesTopText.SetVisible(false);
		_perfectSitesBotText.SetVisible(false);
		_perfectStreakTopText.SetVisible(false);
		_perfectStreakBotText.SetVisible(false);
		_perfectNumberText.SetVisible(false);

		// A missing selection falls back to a random value, which the stand status update further
		// down also uses.
		_stand = GameStatus.Instance._selectedStand ?? Enum<StandID>.GetRandomValue();
		_version = GameStatus.Instance._selectedVersion ?? Enum<VersionID>.GetRandomValue();
        // Needs _selectedAdventure and _selectedTrek to be set, because `.Value` on an empty
        // nullable throws. _stand and _version are guaranteed here by the fallback above.
        GameStatus.Instance.Replay.Location = new Replay.LocationType((int)GameStatus.Instance._selectedAdventure.Value,
            (int)GameStatus.Instance._selectedTrek.Value, (int)_stand.Value, (int)_version.Value);

        //Power ups selected should be same index as them in the list
        var powerUps = GameStatus.Instance.Player.GetPowerUps();
        if (powerUps != null && powerUps.Length > 0)
        {
            // Only the first owned power-up is written to the replay.
            GameStatus.Instance.Replay.PowerupId = powerUps[0];
        }

		// Scene children use 1-based names, so stand index 2 must exist as a child named "stand3".
		// The version node is matched by partial name, so any child containing "version1"
		// qualifies.
		_standNode = scenarioRoot.FindChild("stand" + GetStandString()).gameObject;
		_versionNode = Utils.FindChildByPartialName(_standNode, "version" + GetVersionString());
		_standNode.SetActive(true);
		Utils.SetActive(_versionNode.gameObject, true);
		
		// Samples the stand animation at its current time so the animal nodes are posed before
		// animals are attached to them.
		_standNode.animation.Sample();
		Utils.SetAnimationSpeed(_standNode, _playbackSpeed);

		_storedBucks = CreateStoredBucksContainer();
		
		// The returned count covers critters only. StandStats uses it to decide when all critters
		// are killed.
		int critterCount = InitializeAnimals();
		
		GameStatus.Instance.Player.UpdateStandStatus(GameStatus.Instance._selectedTrek.Value, _stand.Value,
			PlayStatus.InProgress);
		_standStats = new StandStats(critterCount);

        _youShotADoeLabel.gameObject.SetActive(false);
        _youMissedEmAllLabel.gameObject.SetActive(false);

		if(GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek ||
			GameStatus.Instance.CurrentGameMode == GameMode.ThreeTrek ||
			GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
		{
			// Stats are saved and the badge flag is set only in these three modes. The flag is
			// written once per stand, on its first entry.
			GameStatus.Instance.Player.SaveLatestStandStats();
			
			if (!GameStatus.Instance.BadgeTracker.CurrentStandFinishPlay)
			{
				GameStatus.Instance.BadgeTracker.CurrentStandFinishPlay = true;
				GameStatus.Instance.BadgeTracker.SaveTrackedStats();
			}
		}

		// Cleared again in FinishHunt.
		GameStatus.Instance.InHunt = true;

		_playedPowerUpAudio = false;
	}

	/// <summary>
	/// Walks every Transform under the version node, including the node itself, and maps each name
	/// to a prefab via GetEntityKey. It assigns each spawned animal a distinct bit: bucks take bits
	/// 0 upward in spawn order, native big bucks take bit 2, critters take bits 14 upward and other
	/// animals take bits 4 upward. For example, two bucks, a doe and a critter get masks 1, 2, 16
	/// and 16384. Returns the critter count.
	/// </summary>
	private int InitializeAnimals()
	{
		int critterIndex = 0;
		int animalIndex = 0;
		int buckIndex = 0;
		foreach (Transform node in _versionNode.GetComponentsInChildren<Transform>())
		{
			bool isBuckConvertedToBigBuck = false;
			TrekAnimal prefab = prefabMap.GetPrefab(GetEntityKey(node.name, _stand.GetValueOrDefault(), _version.GetValueOrDefault()));
			// With BigBuckCall every buck prefab is swapped for its big-buck form. The flag makes
			// it keep the sequential buck index instead of the fixed slot 2.
			if (prefab != null && prefab.IsBuck() && GameStatus.Instance.Player.HasPowerUp(PowerUpID.BigBuckCall))
			{
				isBuckConvertedToBigBuck = true;
				prefab = prefabMap.GetPrefab(PowerUpUtils.GetBigBuckFromBuck(prefab._type));
			}
			if (prefab)
			{
				TrekAnimal animal = UnityEngine.Object.Instantiate(prefab) as TrekAnimal;
				if (animal)
				{
					if (animal.IsBigBuck() && !isBuckConvertedToBigBuck)
					{
						// Big bucks placed in the scene always get buck index 2 and bit 2,
						// whatever buckIndex is at that point.
						animal._buckIndex = 2;
						animal.BitMask = 1 << 2;
					}
					else if (animal.IsBuck() || isBuckConvertedToBigBuck)
					{
						animal._buckIndex = buckIndex;
						animal.BitMask = 1u << buckIndex;
						buckIndex++;							
					}
					else if (animal.IsCritter())
					{
						animal.BitMask = 1u << (critterIndex + 14);
						critterIndex++;
					}
					else
					{
						animal.BitMask = 1u << (animalIndex + 4);
						animalIndex++;
					}
					animal.SetNode(node);
                    animal.SetOnDeathDelegate(TrekAnimalDied);
					
					// Both power-up effects apply only to bucks and big bucks, including converted
					// ones.
					if (animal.IsBuck() || animal.IsBigBuck())
					{
						if (GameStatus.Instance.Player.HasPowerUp(PowerUpID.Pathfinder))
						{
							// Add pathfinder
							PathRevealPowerUp pathfinderPowerUp = animal.gameObject.AddComponent<PathRevealPowerUp>();
							pathfinderPowerUp.SetAnimation(_standNode.animation);
						}
						
						if (GameStatus.Instance.Player.HasPowerUp(PowerUpID.OneShotKill))
						{
							Target target = animal.GetComponent<Target>();
							if (target != null)
							{
								// Sets the target's health to 1 when OneShotKill is owned.
								target.SetCurrentHealth(1);
							}
						}
					}

                    // Non-does are always kept. A doe is destroyed when NoDoes is owned or the
                    // onboarding rule says so. The && short-circuits, so with NoDoes the
                    // onboarding counter is never touched.
                    if (!GameStatus.Instance.Player.HasPowerUp(PowerUpID.NoDoes) && !OnboardingNoDoesTime(animal.IsDoe()))
                    {
                        _animals.Add(animal);
                    }
                    else
                    {
                        if (!animal.IsDoe())
                        {
                            _animals.Add(animal);
                        }
                        else
                        {
                            Destroy(animal.gameObject);
                        }
                    }
				}
			}
		}

		// Colliders start disabled. Callers must use SetTrekAnimalCollidersEnabled(true) before
		// shots can register.
		SetTrekAnimalCollidersEnabled(false);
		
		return critterIndex;
	}

    /// <summary>
    /// Returns true when the current onboarding rule suppresses this animal. On Stand1 during
    /// first-time play it returns true for every animal, but InitializeAnimals still keeps
    /// non-does. On Stand2 the first doe passes and raises the counter to 1, and each later doe
    /// returns true.
    /// </summary>
    private bool OnboardingNoDoesTime(bool isDoe)
    {
        if (GameStatus.Instance.FirstTimePlay)
        {
            if (GameStatus.Instance._selectedStand == StandID.Stand1)
            {
                return true;
            }
            else if (GameStatus.Instance._selectedStand == StandID.Stand2 && isDoe)
            {
                if (_doesCreatedCount != 0)
                {
                    return true;
                }
                _doesCreatedCount++;
            }
        }
        return false;
    }

	protected override void StateEndImpl()
	{
		// Hides the stand and every kept animal when the state ends.
		Utils.SetActive(_standNode, false);
		{
			foreach (TrekAnimal animal in _animals)
			{
				Utils.SetActive(animal.gameObject, false);
			}
		}
		Utils.SetActive(_storedBucks.gameObject, false);

		_storedBucks.gameObject.SetActive(true);
	}
	
	protected override void StateUpdateImpl()
	{
		_powerUpAudioDelta += Time.deltaTime;

		if(_playedPowerUpAudio == false && _powerUpAudioDelta >= _powerUpAudioDelay)
		{
			_playedPowerUpAudio = true;
			PowerUpAudioCallOut.PlayPowerUpAudio();
		}

        // The shot timer keeps running after ending begins, but replay events are no longer
        // consumed because of the early return below.
        _shootTimer += Time.deltaTime;

		if (_isEnding)
		{
			return;
		}

        if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncReplay)
        {
            _UpdateReplay();
        }

        // Re-enables shooting every frame outside replay mode. This must stay after the _isEnding
        // return, or it would undo the SetShootingEnabled(false) in FinishHunt.
        if (!_shooter.IsShootingEnabled() && GameStatus.Instance.CurrentGameMode != GameMode.AsyncReplay)
        {
            _shooter.SetShootingEnabled(true);       
        }

        // An animal blocks the ending only if it has a TimeoutTimer that hasn't expired and its
        // target isn't dead. Animals without a timer never block.
        bool allKilled = true;
        foreach (TrekAnimal animal in _animals)
		{
            if (animal.TimeoutTimer && !animal.TimeoutTimer.HasTimedOut() && !(animal.Target.IsDead))
            {
                allKilled = false;
            }
		}

        // Critters count as done when the end-level delay timer has finished or every critter is
        // killed. A stand with no critters (0 == 0) is done at once.
        bool allCrittersKilled = BuckShotEndLevelDelayTimer.Instance.DelayFinished() || (_standStats.GetCritterCount() == _standStats.GetNumCrittersKilled());

		// StartCoroutine runs FinishHunt synchronously up to its first yield, which sets _isEnding
		// immediately. That keeps the scoring and AddStand above from running again next frame.
		if ((allKilled && allCrittersKilled) || _doeDied)
        {
            UpdateStandScore();
			AddStand();

            StartCoroutine("FinishHunt");
        }
	}

	/// <summary>
	/// Registered on the shooter before _standStats is created, so shots fired before that point
	/// are ignored by the null check.
	/// </summary>
	public void OnShotFired()
	{
        if (_standStats != null)
        {
		    _standStats.IncrementShots();
        }
	}

	public void SetTrekAnimalCollidersEnabled(bool enabled)
	{
		foreach (TrekAnimal animal in _animals)
		{
            if (!animal.Target.IsDead)
            {
                animal.SetCollidersEnabled(enabled);
            }
		}
	}

    public void TrekAnimalDied(TrekAnimal trekAnimal, float distance, float timePassed, int hitsTaken)
    {
        // The combo is read before IncrementCombo, so the stats record the streak as it stood
        // before this kill.
        int killStreak = _shooter.Combo;

        if (trekAnimal.IsBuck() || trekAnimal.IsBigBuck())
        {
            _standStats.AddBuckKilled(trekAnimal, distance, timePassed, hitsTaken, killStreak);
            IncrementCombo();

            // KillOrder is 0 for the first buck killed, 1 for the second, and so on.
            trekAnimal.KillOrder = _killCount;
            _killCount++;
            StoreBuck(trekAnimal);

            // Voice priority is perfect site first, then a vital hit, then the first or later buck
            // line.
            if (_standStats.GetPerfectSiteEarned())
            {
                AudioManager.Instance.PlaySound("ThirdBuckKilledHuntVoices");
            }
            else if (trekAnimal.gameObject.GetComponent<Target>().LastHit.HitLocation == TargetHit.Location.Vital)
            {
                AudioManager.Instance.PlaySound("HeadHeartShotVoices");
            }
            else
            {
                AudioManager.Instance.PlaySound(_standStats.BucksKilled == 1 ? "FirstBuckKilledHuntVoices" : "SecondBuckKilledHuntVoices");
            }
        }
        else if (trekAnimal.IsCritter())
        {
            // Passes whether this critter's _buckIndex is 2. InitializeAnimals never sets
            // _buckIndex for critters, so the value comes from the prefab.
            _standStats.AddCritterKill(trekAnimal._type, killStreak, trekAnimal._buckIndex == 2);
            IncrementCombo();

            // Resources are earned only outside Tournament and the two async modes.
            if (GameStatus.Instance.CurrentGameMode != GameMode.Tournament && 
                GameStatus.Instance.CurrentGameMode != GameMode.AsyncChallenge && 
                GameStatus.Instance.CurrentGameMode != GameMode.AsyncReplay)
            {
                GameStatus.Instance.PowerUpManager.EarnResource(trekAnimal._type);
            }
        }
        else // Doe
        {
            if (GameStatus.Instance.Player.HasPowerUp(PowerUpID.DoeTag) && !_doeTagUsed)
            {
                _doeTagUsed = true;
            }
            else
            {
                // Any further doe death, or the first one without DoeTag, ends the stand on the
                // next update.
                _doeDied = true;
                switch (trekAnimal._type)
                {
                    case TrekAnimal.AnimalType.AntelopeF:
                    case TrekAnimal.AnimalType.MuleDeerF:
                    case TrekAnimal.AnimalType.WhitetailDeerF:
                        AudioManager.Instance.PlaySound("DoeShotVoices");
                        break;
                    case TrekAnimal.AnimalType.BisonF:
                    case TrekAnimal.AnimalType.CaribouF:
                    case TrekAnimal.AnimalType.ElkF:
                    case TrekAnimal.AnimalType.MooseF:
                        AudioManager.Instance.PlaySound("CowShotVoices");
                        break;
                    case TrekAnimal.AnimalType.BighornSheepF:
                        AudioManager.Instance.PlaySound("EweShotVoices");
                        break;
                    case TrekAnimal.AnimalType.MountainGoatF:
                        AudioManager.Instance.PlaySound("NannyShotVoices");
                        break;
                }
            }
        }
		
		// Recomputes the site score after every death, doe deaths included.
		UpdateStandScore();
    }

	private void IncrementCombo()
	{
        _shooter.IncrementCombo(1);
	}

	/// <summary>
	/// Shows power-up feedback near the kill's screen position. The popup is offset by 125 pixels,
	/// with the sign flipped for kills in the lowest quarter of the screen: at height 1080 the
	/// threshold is 270, so y = 200 gives 325 and y = 600 gives 475.
	/// </summary>
	public void AnimalKilled(TrekAnimal trekAnimal, Vector2 screenPos)
	{
		const float yOffset = 125f;
		float addY = -yOffset;
		if (screenPos.y <= Screen.height * 0.25f)
		{
			addY = yOffset;
		}

		if (GameStatus.Instance.Player.HasPowerUp(PowerUpID.Marksman) && 
			(trekAnimal.IsBuck() || trekAnimal.IsBigBuck()) && 
			trekAnimal.GetComponent<Target>().HitsTaken == 1)
		{
			StartCoroutine(ShowScore("Marksman", new Vector2(screenPos.x, screenPos.y + addY), 0.5f));
		}

        if (GameStatus.Instance.Player.HasPowerUp(PowerUpID.OneShotKill) && (trekAnimal.IsBuck() || trekAnimal.IsBigBuck()))
        {
            StartCoroutine(ShowScore("One Shot Kill", new Vector2(screenPos.x, screenPos.y + addY), 0.5f));
        }

		// Spawns the tag only while _doeDied is still false, which is the case when this doe death
		// was excused by the DoeTag.
		if (GameStatus.Instance.Player.HasPowerUp(PowerUpID.DoeTag) && (trekAnimal.IsDoe() && !_doeDied))
        {
            DoeTag tag = Instantiate(Resources.Load("DoeTag", typeof(DoeTag))) as DoeTag;

			const int powerUpGuiWidth = 1080;
			// Assumes a 1080-high reference GUI. Its width comes from the aspect ratio, so 16:9
			// gives 1920, despite the variable name.
			int powerUpGuiHeight = (int)((float)Screen.width / (float)Screen.height * (float)powerUpGuiWidth);
			const float vFov = 30f;
			const float vFovRatio = vFov * 0.5f;
			const float theta = vFovRatio * Mathf.Deg2Rad;
			const float zDist = 10f;
			// Half extents of the visible plane at distance 10 for a 30° vertical field of view:
			// yClip = 10 × tan(15°) ≈ 2.68, and xClip = yClip × aspect (≈ 4.76 at 16:9).
			float yClip = zDist * Mathf.Tan(theta);
			float xClip = yClip * ((float)Screen.width / (float)Screen.height);

			// Maps reference pixels to -1..1 and scales by the half extents. For example, y = 270
			// gives (540 − 270) / 540 × 2.68 ≈ 1.34, and x = 960 on a 1920 width gives 0.
			screenPos.y = (((float)(powerUpGuiWidth / 2) - screenPos.y) / ((float)powerUpGuiWidth / 2.0f)) * yClip;
			screenPos.x = ((screenPos.x - (powerUpGuiHeight / 2)) / (powerUpGuiHeight / 2)) * xClip;

			tag.transform.position = new Vector3(screenPos.x, screenPos.y, 4f);
			// The computed position is captured before reparenting and then reapplied as the local
			// position under this object.
			Vector3 tempPos = tag.transform.localPosition;
			Utils.SetChild(gameObject, tag.gameObject);
			tag.transform.localPosition = tempPos;

			UIPanel doePanel = tag.GetComponentInChildren<UIPanel>();

			if (doePanel)
			{
				float incrementScale = 1.0f;

				Target doeTarget = trekAnimal.GetComponent<Target>();
				if (doeTarget)
				{
					//this is fairly hacky, but it scales the tag up to make up for its position not being relative
					//to the distance away of the shot
                    const float increasePerMeter = 150.0f;
					// Divides the panel scale by 1 + distance / 150, so a 150 m shot halves the
					// panel and a 0 m shot leaves it unchanged. The > 0 check below prevents
					// dividing by zero or a negative factor.
					float distScale = doeTarget.LastHit.Distance / increasePerMeter;
					incrementScale += distScale;
				}

				if (incrementScale > 0.0f)
				{
					doePanel.transform.localScale = doePanel.transform.localScale / incrementScale;
				}
			}
			
			AudioManager.Instance.PlaySound("DoeTagVoice");
        }
	}

	/// <summary>
	/// Runs once per stand: it locks out shooting, marks the stand finished, plays result feedback
	/// with timed pauses, saves and then routes by game mode. The doe message key depends on which
	/// species pair Utils reports for the current stand.
	/// </summary>
	private IEnumerator FinishHunt()
    {
		_isEnding = true;
		
        _shooter.SetShootingEnabled(false);
		
		GameStatus.Instance.Player.UpdateStandStatus(GameStatus.Instance._selectedTrek.Value,
			_stand.Value, PlayStatus.Finished);

		GameStatus.Instance.InHunt = false;

		if (_doeDied)
		{
			if (Utils.IsRamEwe())
			{
				_youShotADoeLabel.GetComponent<SetLanguageUILabel>()._keys[0] = "youShotAEwe";
			}
			else if (Utils.IsBullElk())
			{
				_youShotADoeLabel.GetComponent<SetLanguageUILabel>()._keys[0] = "youShotACow";
			}
			else if (Utils.IsBillyNanny())
			{
				_youShotADoeLabel.GetComponent<SetLanguageUILabel>()._keys[0] = "youShotANanny";
			}
			else
			{
				_youShotADoeLabel.GetComponent<SetLanguageUILabel>()._keys[0] = "youShotADoe";
			}

			_youShotADoeLabel.gameObject.SetActive(true);
			
			// Even after a doe ends the stand, the music still reflects the buck count: 0, then
			// 1–2, then 3 or more.
			if (_standStats.BucksKilled == 0)
			{
				AudioManager.Instance.PlaySound("ShotADoeSadTune");
			}
			else if (_standStats.BucksKilled < 3)
			{
				AudioManager.Instance.PlaySound("SRGotSomeBucksBGM");
				AudioManager.Instance.PlaySound("SRGotSomeBucksBGMTail");
			}
			else
			{
				AudioManager.Instance.PlaySound("SRGotThreeBucksBGM");
				AudioManager.Instance.PlaySound("SRGotThreeBucksBGMTail");
			}
			
			yield return new WaitForSeconds(2.0f);
			
			_youShotADoeLabel.gameObject.SetActive(false);
		}
		else if (_standStats.BucksKilled == 0)
		{
			_youMissedEmAllLabel.gameObject.SetActive(true);
			AudioManager.Instance.PlaySound("MissedThemAllSadTune");
			AudioManager.Instance.PlaySound("NoBucksShotVoices");

			yield return new WaitForSeconds(2.0f);
			
			_youMissedEmAllLabel.gameObject.SetActive(false);
		}
		else if (_standStats.BucksKilled < 3)
		{
			AudioManager.Instance.PlaySound("SRGotSomeBucksBGM");
			AudioManager.Instance.PlaySound("SRGotSomeBucksBGMTail");
		}
		else
		{
			AudioManager.Instance.PlaySound("SRGotThreeBucksBGM");
			AudioManager.Instance.PlaySound("SRGotThreeBucksBGMTail");
		}
		
		if (_standStats.GetMarksmanBonusEarned())
		{
			Utils.SetActive(_shooter.gameObject, false);
			
			_marksmanTopText.Play(2f);
			_marksmanBotText.Play(2f);
			
			AudioManager.Instance.PlaySound("MissWhoosh");
			
			yield return new WaitForSeconds(1.5f);
			
			_marksmanTopText.Stop();
			_marksmanBotText.Stop();
		}
		
		// Adds a pause when fewer than three bucks were killed, while three kills move straight
		// on.
		if (_standStats.BucksKilled < 3)
		{
			yield return new WaitForSeconds(1.5f);
		}
		
		// The perfect-site and streak celebrations are skipped in debug and async modes.
		if (GameStatus.Instance.CurrentGameMode != GameMode.DebugSingleStand &&
            GameStatus.Instance.CurrentGameMode != GameMode.AsyncChallenge &&
            GameStatus.Instance.CurrentGameMode != GameMode.AsyncReplay)
		{
			Utils.SetActive(_shooter.gameObject, false);
			
			if (_standStats.GetPerfectSiteEarned())
			{
                var sites = GameStatus.Instance.Player.GetSelectedAdventureStats().PerfectSites;
				_perfectSitesTopText.Play();
				_perfectSitesBotText.Play();
				
				yield return new WaitForSeconds(1.5f);
				
                _perfectNumberText.SetText(sites.ToString());
				_perfectNumberText.Play(2.0f);
				
				yield return new WaitForSeconds(0.2f);
				AudioManager.Instance.PlaySound("WhipCrack");
				
				yield return new WaitForSeconds(1.3f);
				
				_perfectSitesTopText.Stop();
				_perfectSitesBotText.Stop();
				_perfectNumberText.Stop();
			}

            var streak = GameStatus.Instance.Player.GetSelectedAdventureStats().CurrentStreak;
            // The streak is shown only from 2 upward. It reuses _perfectNumberText, which the
            // perfect-site block has already stopped.
            if (streak > 1)
            {
                _perfectStreakTopText.Play();
                _perfectStreakBotText.Play();

                yield return new WaitForSeconds(1.5f);

                _perfectNumberText.SetText(streak.ToString());
                _perfectNumberText.Play(2.0f);

                yield return new WaitForSeconds(0.2f);
                AudioManager.Instance.PlaySound("WhipCrack");

                yield return new WaitForSeconds(1.3f);

                _perfectStreakTopText.Stop();
                _perfectStreakBotText.Stop();
                _perfectNumberText.Stop();
            }
		}

		SaveRepository.Instance.Commit();
		
		// Clone trek prefab map
		TrekPrefabMap prefabMapClone = Instantiate(prefabMap) as TrekPrefabMap;
		prefabMapClone.name = "TrekPrefabMap";
		GameObject.DontDestroyOnLoad(prefabMapClone);

		_versionNode.BroadcastMessage("AnimalDiedDestoryMarks", SendMessageOptions.DontRequireReceiver);

        // Replay and debug modes return to the main menu, AsyncChallenge uploads the score first,
        // and every other mode advances.
        switch (GameStatus.Instance.CurrentGameMode)
        {
            case GameMode.AsyncReplay:
            case GameMode.DebugSingleStand:
                _GoToMainMenu();
                break;
            case GameMode.AsyncChallenge:
                _UpdateAmpProgress();
                break;
            default:
                _GoToNextState();
                break;
        }
	}
	
	/// <summary>
	/// Requires _stand to be set. The doe flag is passed along with the stats.
	/// </summary>
	private void AddStand()
	{
		if (_standStats != null)
		{
			GameStatus.Instance.Player.AddStand(_standStats, GameStatus.Instance._selectedTrek.Value,
				_stand.Value, _doeDied);
		}
	}

	private void StoreBuck(TrekAnimal trekAnimal)
	{
		trekAnimal.transform.parent = _storedBucks;
	}

	private string GetStandString()
	{
		// Converts the 0-based enum to the 1-based scene naming: the first stand value becomes
		// "1".
		return ((int)_stand.Value + 1).ToString();
	}
	
	private string GetVersionString()
	{
		return ((int)_version.Value + 1).ToString();
	}
	
	private static Transform CreateAnimalsContainer()
	{
		return new GameObject("Animals").transform;
	}
	
	/// <summary>
	/// Destroys any container left over from a previous stand, so only one "StoredBucks" object
	/// exists, then creates a fresh one that survives scene loads.
	/// </summary>
	private static Transform CreateStoredBucksContainer()
	{
        GameObject existingBucks = GameObject.Find("StoredBucks");
		if (existingBucks)
		{
			Destroy(existingBucks);
		}
		GameObject storedBucks = new GameObject("StoredBucks");
		GameObject.DontDestroyOnLoad(storedBucks);
		return storedBucks.transform;
	}
	
	/// <summary>
	/// Node names must contain a tag like "s2v1" for stand index 1 and version index 0. The key is
	/// the text before the tag, so "Buck01s2v1" yields "Buck01". Names without the tag, or that
	/// consist only of the tag, yield null.
	/// </summary>
	private static string GetEntityKey(string nodeName, StandID stand, VersionID version)
	{
		string standVersion = "s" + ((int)stand + 1) + "v" + ((int)version + 1);
		if (!nodeName.Contains(standVersion))
		{
			return null;
		}
		string[] split = nodeName.Split(new string[]{standVersion}, StringSplitOptions.RemoveEmptyEntries);
		return split.Length > 0 ? split[0] : null;
	}

	/// <summary>
	/// Starts the scaled overload with scale 1.0 and ends after one frame, without waiting for the
	/// popup.
	/// </summary>
	public IEnumerator ShowScore(string str, Vector2 position)
	{
		StartCoroutine(ShowScore(str, position, 1.0f));

		yield return null;
	}
	
	public IEnumerator ShowScore(string str, Vector2 position, float scale)
	{
		// Uses _perfectNumberText as a template and clones it, so the shared label isn't
		// disturbed. The clone is destroyed after 0.25 seconds.
		ActiveText tmpActiveText = Instantiate(_perfectNumberText) as ActiveText;
		tmpActiveText.SetText(str);
		tmpActiveText.SetPosition(position);
		tmpActiveText.SetScale(scale);
		Vector3 tempPos = tmpActiveText.transform.localPosition;
		Utils.SetChild(gameObject, tmpActiveText.gameObject);
		tmpActiveText.transform.localPosition = tempPos;
		tmpActiveText.SetColor(Color.green);
		
		tmpActiveText._action = ActiveText.Action.Flow;
		tmpActiveText.Play();

		yield return new WaitForSeconds(0.25f);

		tmpActiveText.Stop();
		Destroy(tmpActiveText.gameObject);
	}

	public StandStats GetStandStats()
	{
		return _standStats;
	}

	public void UpdateStandScore()
	{
		_standStats.CalcSiteScore();
	}

    /// <summary>
    /// Plays back recorded input by consuming each replay list from the front once its TimeOffset
    /// is at or below _shootTimer. At most one event of each kind fires per frame, so shots due at
    /// 1.00 and 1.01 seconds, both overdue at 1.05, fire on consecutive frames. The lists must be
    /// in time order, and they are emptied as playback proceeds.
    /// </summary>
    private void _UpdateReplay()
    {
        if (GameStatus.Instance.Replay.Shots.Count > 0 && GameStatus.Instance.Replay.Shots[0].TimeOffset <= _shootTimer)
        {
            // The recorded ray origin is projected to screen space, because the shooter takes a
            // screen-position press.
            _shooter.OnShootButtonPress(Camera.main.WorldToScreenPoint(GameStatus.Instance.Replay.Shots[0].ShotRay.origin));
            GameStatus.Instance.Replay.Shots.RemoveAt(0);
        }

        if (GameStatus.Instance.Replay.Reloads.Count > 0 && GameStatus.Instance.Replay.Reloads[0].TimeOffset <= _shootTimer)
        {
            _shooter.OnReloadButtonRelease();
            GameStatus.Instance.Replay.Reloads.RemoveAt(0);
        }

        if (GameStatus.Instance.Replay.Hits.Count > 0 && GameStatus.Instance.Replay.Hits[0].TimeOffset <= _shootTimer)
        {
            // The hit is matched by entity name and then by collider name. The event is removed
            // even when no object or collider matches, so playback never stalls on it.
            GameObject obj = GameObject.Find(GameStatus.Instance.Replay.Hits[0].EntityName);
            if (obj != null)
            {
                Collider[] colliders = obj.GetComponentsInChildren<Collider>(true);
                foreach (Collider col in colliders)
                {
                    if (col.name.Equals(GameStatus.Instance.Replay.Hits[0].ColliderName))
                    {
                        Target tar = obj.GetComponentInChildren<Target>();
                        if (tar != null)
                        {
                            tar.TakeHit(new TargetHit(GameStatus.Instance.Replay.Hits[0].TargetHit, col.GetComponent<MeshFilter>()));
                            break;
                        }
                    }
                }
            }
            GameStatus.Instance.Replay.Hits.RemoveAt(0);
        }

        if (GameStatus.Instance.Replay.Misses.Count > 0 && GameStatus.Instance.Replay.Misses[0].TimeOffset <= _shootTimer)
        {
            // A recorded miss resets the combo, as the live miss did.
            _shooter.ResetCombo();
            GameStatus.Instance.Replay.Misses.RemoveAt(0);
        }
    }

    /// <summary>
    /// Destroys both persistent objects by name before loading the menu, since DontDestroyOnLoad
    /// would otherwise carry them into it.
    /// </summary>
    private void _GoToMainMenu()
    {
        GameObject storedBucks = GameObject.Find("StoredBucks");
        if (storedBucks)
        {
            Destroy(storedBucks);
        }
        GameObject prefabMapClone = GameObject.Find("TrekPrefabMap");
        if (prefabMapClone)
        {
            Destroy(prefabMapClone);
        }
        Application.LoadLevel("MainMenu");
    }

    private void _GoToNextState()
    {
        // With no bucks killed there is nothing to replay, so it loads the shot report directly.
        // Otherwise it switches to the death replay state.
        if (_standStats.BucksKilled == 0)
        {
            Application.LoadLevel("ShotReport");
        }
        else
        {
            _stateManager.SetState(_stateManager._deathReplayState);
        }
    }

    private void _UpdateAmpProgress()
    {
        _isUpdatingAmpProgress = true;

        NetworkIndicator.Instance.Show(string.Empty, string.Empty);

        // The score is cast to uint. The session data is kept in a field so a retry can resend
        // exactly the same payload.
        _ampSessionData = new AmpSessionData((uint)(_standStats.Score), GameStatus.Instance.Replay);
        NetworkAccount.Instance.AmpSystem.UpdateProgress(_ampSessionData, _HandleUpdateAmpProgress);
    }

    private void _HandleUpdateAmpProgress(NetMessages.Status status)
    {
        NetworkIndicator.Instance.Hide();

        // Show error message if error occurs
        if (status != NetMessages.Status.SUCCESS)
        {
            ConfirmationPopup confirmationPopup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
            confirmationPopup.SetupPopup(
                "We're sorry, there was a problem submitting your score.  Would you like to try again?",
                AmpSystem.ConfirmCancelString, _ConfirmCancelUpdateAmpProgress, AmpSystem.ConfirmRetryString, _ConfirmRetryUpdateAmpProgress);
        }
        else
        {
            _GoToNextState();
        }
    }

    private void _ConfirmRetryUpdateAmpProgress()
    {
        NetworkIndicator.Instance.Show(string.Empty, string.Empty);

        NetworkAccount.Instance.AmpSystem.UpdateProgress(_ampSessionData, _HandleUpdateAmpProgress);
    }

    private void _ConfirmCancelUpdateAmpProgress()
    {
        // Cancelling discards the pending progress and switches the game mode to AsyncReplay
        // before returning to the menu.
        NetworkAccount.Instance.AmpSystem.RemoveProgress(_ampSessionData);

        GameStatus.Instance.SelectGameMode(GameMode.AsyncReplay);
        _GoToMainMenu();
    }

    /// <summary>
    /// Stays true from the first upload attempt until the next StateBeginImpl resets it.
    /// </summary>
    public Boolean IsAmpUpdating()
    {
        return _isUpdatingAmpProgress;
    }
}
