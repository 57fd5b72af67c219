/*
 * Plays the animated score breakdown of a shot report and builds up a running total in
 * _scoreTally. StateBeginImpl places buck heads, buck models and killed critters at named scene
 * anchors, then starts a chain of coroutines, each waiting on the next. The chain runs
 * DoBuckReportTally (calling ShowBuckStats for each killed buck), then DoAccuracyTally, then
 * DoWeightBonus only when the BigBuckCall power-up is held, then DoCritterBonus. MoveToNextState
 * ends the chain. ShowBuckStats fills _weightBonus and DoWeightBonus spends it, and _toLeft is
 * shared by every placement loop. StateEndImpl can cut the sequence short, because MoveToNextState
 * stops all coroutines before picking the next state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ScoreCalculationState : ShotReportState
{
	/// <summary>
	/// Flips after each buck and each critter is placed, so models alternate between left and right
	/// anchors, and the critter loop carries on from wherever the buck loop stopped. Only the field
	/// initializer sets it to true, so a later StateBeginImpl on the same instance starts from its
	/// last value.
	/// </summary>
	private bool _toLeft = true;

    /// <summary>
    /// Per-slot bundle: the stand's stats for one buck, the model that runs in place while its
    /// stats are shown, and the head shown at that slot's head position.
    /// </summary>
    private class ShownBuckStats
    {
        public StandStats.BuckStats _buckStats;

        public TrekAnimal _buckModel;
        public GameObject _buckHead;
    }

    public ScoreCalculationState()
    {
    }

    /// <summary>
    /// Indexed by buck slot 0 to 3 and filled in StateBeginImpl; it stays null until then, which
    /// StateDisableAll checks for.
    /// </summary>
    private ShownBuckStats[] _shownBuckStats = null;
    /// <summary>
    /// Critter instances built from prefabs in the order GetCrittersKilled returns them;
    /// DoCritterBonus walks them in this order.
    /// </summary>
    private List<TrekAnimal> _critters = null;
    /// <summary>
    /// Combo multipliers matched to critters by position in DoCritterBonus; an empty list or a
    /// short one gives the missing critters a multiplier of 1.
    /// </summary>
    private List<int> _combosOfCritters = null;

    /// <summary>
    /// Running total shown in the top-left label. ShowBuckStats, DoAccuracyTally, DoWeightBonus and
    /// DoCritterBonus each add to it, and DoCritterBonus compares it against StandStats.Score.
    /// </summary>
    private int _scoreTally = 0;
    /// <summary>
    /// Share of buck scores credited to the BigBuckCall power-up. ShowBuckStats adds to it and
    /// DoWeightBonus counts it into the total.
    /// </summary>
    private int _weightBonus = 0;

    /// <summary>
    /// Format string for the accuracy bonus label; every write to that label goes through it.
    /// </summary>
    private string _accuracyBonusValueString = string.Empty;

    private ShotReportManager.ShotReportUILabels _srUILabels = null;
    private ShotReportManager.ShotReportSFXAudio _srSFXAudio = null;
    private ShotReportManager.ShotReportVoiceAudio _srVoiceAudio = null;

    /// <summary>
    /// Builds the scene for the tally and then starts the coroutine chain; the label and audio
    /// groups are cached first because the coroutines read them.
    /// </summary>
    protected override void StateBeginImpl()
    {
        _srUILabels = _stateManager._srUILabels;
        _srSFXAudio = _stateManager._srSFXAudio;
        _srVoiceAudio = _stateManager._srVoiceAudio;

        // Four slots are set up, but the tally loops only show the first three bucks. The fourth
        // head is hidden in StateBeginImpl.
        _shownBuckStats = new ShownBuckStats[4];
        _critters = new List<TrekAnimal>();

        // Buck models are taken from this named container's children, inactive ones included,
        // rather than being created here.
        GameObject storedBucksContainer = GameObject.Find("StoredBucks");

        // setup the buck heads being shown
        for (int index = 0; index < _shownBuckStats.Length; ++index)
        {
            _shownBuckStats[index] = new ShownBuckStats();
            _shownBuckStats[index]._buckStats = _stateManager.StandStats.GetBuckStats(index);

            // The head object is chosen by the selected trek and by whether this slot holds a big
            // buck.
            _shownBuckStats[index]._buckHead = _stateManager.GetComponent<ShotReportModelHeadMap>().GetModelHead(GameStatus.Instance._selectedTrek.Value, _shownBuckStats[index]._buckStats._bigBuck);

            Utils.SetChild(_stateManager._buckHeadPosition[index].gameObject, _shownBuckStats[index]._buckHead);

            // Selecting the idle clip and stopping it leaves the head still until ShowBuckStats
            // plays "turn" or DoAccuracyTally plays "count".
            _shownBuckStats[index]._buckHead.animation.clip = _shownBuckStats[index]._buckHead.animation.GetClip("idle");
            _shownBuckStats[index]._buckHead.animation.Stop();
        }

        // setup the bucks
        foreach (TrekAnimal trekAnimal in storedBucksContainer.GetComponentsInChildren<TrekAnimal>(true))
        {
            // Only bucks and big bucks fill slots; other animals in the container are left alone.
            if ((trekAnimal.IsBuck()) || (trekAnimal.IsBigBuck()))
            {
                // _buckIndex picks the slot directly, so it must fall in 0 to 3 or the array
                // access throws.
                _shownBuckStats[trekAnimal._buckIndex]._buckModel = trekAnimal;
                Utils.SetChild(GameObject.Find(_toLeft ? "ToLeft" : "ToRight"), _shownBuckStats[trekAnimal._buckIndex]._buckModel.gameObject);

                // Hit marks start hidden so that ShowBuckStats can reveal them one at a time.
                _shownBuckStats[trekAnimal._buckIndex]._buckModel.GetComponent<Target>().HideEnabledHitMarks();

                // The number label chosen by kill order goes under this slot's number anchor.
                // DoAccuracyTally later activates these labels in kill order, so each label
                // appears at the buck it names.
                Utils.SetChild(_stateManager._buckNumberPosition[trekAnimal._buckIndex].gameObject, _stateManager._buckNumberText[_shownBuckStats[trekAnimal._buckIndex]._buckStats._orderKilled].gameObject);

                _toLeft = !_toLeft;
            }
        }

        // setup the critters
        foreach (TrekAnimal.AnimalType crtitterType in _stateManager.StandStats.GetCrittersKilled())
        {
            // One instance is created for each killed critter type; a type killed twice appears
            // twice in the list.
            TrekAnimal animal = (TrekAnimal) GameObject.Instantiate(_stateManager._trekPrefabMap.GetPrefab(crtitterType));

            _critters.Add(animal);
            // Birds, small critters and other critters each use their own pair of left/right
            // anchors.
            if (animal.IsCritterBird())
            {
                Utils.SetChild(GameObject.Find(_toLeft ? "ToLeftBird" : "ToRightBird"), animal.gameObject);
            }
			else if (animal.IsCritterSmall())
			{
                Utils.SetChild(GameObject.Find(_toLeft ? "ToLeftSmall" : "ToRightSmall"), animal.gameObject);
			}
            else
            {
                Utils.SetChild(GameObject.Find(_toLeft ? "ToLeft" : "ToRight"), animal.gameObject);
                // Only critters that use the general anchors are lowered by half a unit.
                animal.transform.localPosition = new Vector3(0, -0.5f, 0);
            }

            _toLeft = !_toLeft;
        }

        // setup the critter combos
        _combosOfCritters = _stateManager.StandStats.GetCombosCrittersKilled();

        // make sure no other shot report state elements are showing
        _stateManager.DisableAll();

        // The heads are switched on after DisableAll so that call does not hide them again.
        foreach (ShownBuckStats shownBuckStat in _shownBuckStats)
        {
            Utils.SetActive(shownBuckStat._buckHead, true);
        }

        Utils.SetActive(_shownBuckStats[3]._buckHead, false);

        _accuracyBonusValueString = "{0}";

        // start the sequence of events
        StartCoroutine("DoBuckReportTally");
    }

    /// <summary>
    /// Runs when the state is ended from outside, for example by a skip. It hides every model and
    /// critter shown here, and MoveToNextState then stops whatever part of the tally is still
    /// playing.
    /// </summary>
    protected override void StateEndImpl()
    {
        // disable all scores, etc.
        StateDisableAll();

        MoveToNextState();
    }

    protected override void StateUpdateImpl()
    {
    }

    /// <summary>
    /// Turns on the shared header and score boxes, reports each of the first three slots in turn,
    /// then hands over to DoAccuracyTally.
    /// </summary>
    private IEnumerator DoBuckReportTally()
    {
        _srUILabels._menuTitleHeader.enabled = true;
        _srUILabels._playerName.enabled = true;
		_srUILabels._topLeftScore.enabled = true;
        _stateManager._scoreBoxLeftSprite.enabled = true;
        _stateManager._scoreBoxRightSprite.enabled = true;

        _stateManager.ShowSkipButton(true);

        // The score labels, head anchors and number anchors of the first three slots are shifted
        // right. The shift is added to their current positions, so it builds up again if this runs
        // a second time on the same objects.
        float threeBuckScoreOffset = 58.5f;

        float threeBuckHeadOffset = 0.15f;

        for (int index = 0; index < 3; ++index)
        {
            Vector3 pos = _srUILabels._scores[index].transform.localPosition;
            _srUILabels._scores[index].transform.localPosition = new Vector3(pos.x + threeBuckScoreOffset, pos.y, pos.z);

            pos = _stateManager._buckHeadPosition[index].transform.localPosition;
            _stateManager._buckHeadPosition[index].transform.localPosition = new Vector3(pos.x + threeBuckHeadOffset, pos.y, pos.z);

            pos = _stateManager._buckNumberPosition[index].transform.localPosition;
            _stateManager._buckNumberPosition[index].transform.localPosition = new Vector3(pos.x + threeBuckHeadOffset, pos.y, pos.z);
        }

        // just wait a bit to bask in our shining buck glory
        yield return new WaitForSeconds(0.5f);

        for (int index = 0; index < 3; ++index)
        {
            // Stats are read again here rather than reusing those stored in StateBeginImpl.
            _shownBuckStats[index]._buckStats = _stateManager.StandStats.GetBuckStats(index);

            // A killed buck gets the full ShowBuckStats sequence, and this loop waits for it to
            // finish; a missed buck gets only the miss label, a whoosh and a one-second pause.
            if (_shownBuckStats[index]._buckStats._killed)
            {
                yield return StartCoroutine("ShowBuckStats", index);
            }
            else
            {
                _srUILabels._miss[index].transform.parent = _stateManager._buckHeadPosition[index].transform;
                // The z offset of -1 places the miss label in front of the head it is parented to.
                _srUILabels._miss[index].transform.localPosition = Vector3.zero + new Vector3(0, 0, -1);
                _srUILabels._miss[index].enabled = true;

                _srSFXAudio._missWhoosh._index = index;
                AudioManager.Instance.PlaySound(_srSFXAudio._missWhoosh);

                yield return new WaitForSeconds(1f);
            }

            // The measurement labels are cleared after every slot so the next buck starts from a
            // blank panel.
            _srUILabels._distHeader.enabled = false;
            _srUILabels._distValue.enabled = false;
            _srUILabels._rackHeader.enabled = false;
            _srUILabels._rackValue.enabled = false;
            _srUILabels._weightHeader.enabled = false;
            _srUILabels._weightValue.enabled = false;
            _srUILabels._buckScore.enabled = false;
        }

        _srUILabels._buckScoreHeader.enabled = false;

        yield return StartCoroutine(DoAccuracyTally());
    }

    /// <summary>
    /// Shows one killed buck's measurements, reveals its hit marks, adds its score to _scoreTally,
    /// plays voice lines and animates any combo.
    /// </summary>
    private IEnumerator ShowBuckStats(int index)
    {
        // Counts how many times ShowNextHitMark returned true; a count of exactly 1 picks the
        // one-shot voice line.
        int shotCount = 0;          // for voice over

        SetLanguageUILabel distValueSetLang = _srUILabels._distValue.GetComponent<SetLanguageUILabel>();
        if (null != distValueSetLang)
        {
            // The first language key is cleared and the raw number is placed at the start of the
            // format. For a distance of 120 the format becomes "120{0} {1}", and
            // UpdateLanguageText fills in the placeholders.
            distValueSetLang._keys[0] = string.Empty;
            distValueSetLang._format = _shownBuckStats[index]._buckStats._distance.ToString() + "{0} {1}";
            distValueSetLang.UpdateLanguageText();
        }

        SetLanguageUILabel rackValueSetLang = _srUILabels._rackValue.GetComponent<SetLanguageUILabel>();
        if (null != rackValueSetLang)
        {
            rackValueSetLang._keys[0] = string.Empty;
            rackValueSetLang._format = _shownBuckStats[index]._buckStats._rackSize.ToString() + "{0} {1}";
            rackValueSetLang.UpdateLanguageText();
        }

        SetLanguageUILabel weightValueSetLang = _srUILabels._weightValue.GetComponent<SetLanguageUILabel>();
        if (null != weightValueSetLang)
        {
            weightValueSetLang._keys[0] = string.Empty;
            weightValueSetLang._format = _shownBuckStats[index]._buckStats._weight.ToString() + "{0} {1}";
            weightValueSetLang.UpdateLanguageText();
        }

        _srUILabels._buckScoreHeader.enabled = true;
        _srUILabels._distHeader.enabled = true;
        _srUILabels._distValue.enabled = true;
        _srUILabels._rackHeader.enabled = true;
        _srUILabels._rackValue.enabled = true;
        _srUILabels._weightHeader.enabled = true;
        _srUILabels._weightValue.enabled = true;

        // show the buck and fade in the measurements
        Utils.SetActive(_shownBuckStats[index]._buckHead, true);
        Utils.SetActive(_shownBuckStats[index]._buckModel.gameObject, true);

        AudioManager.Instance.PlaySound(_srSFXAudio._strongPunch);

        _shownBuckStats[index]._buckModel.GetComponent<TrekAnimal>().RunInPlace();
        
        _shownBuckStats[index]._buckHead.animation.clip = _shownBuckStats[index]._buckHead.animation.GetClip("turn");
        _shownBuckStats[index]._buckHead.animation.Play();

        yield return new WaitForSeconds(0.5f);

        AudioManager.Instance.PlaySound(_srSFXAudio._bulletPunch);

        // One hit mark is revealed every 0.75 seconds, with a punch sound each time, until
        // ShowNextHitMark returns false.
        while (_shownBuckStats[index]._buckModel.GetComponent<Target>().ShowNextHitMark())
        {
            yield return new WaitForSeconds(0.75f);

            AudioManager.Instance.PlaySound(_srSFXAudio._bulletPunch);

            shotCount ++;
        }

        yield return new WaitForSeconds(0.75f);

        int pureBuckScore = _shownBuckStats[index]._buckStats._score;

        // account for big buck call power up
        if (GameStatus.Instance.Player.HasPowerUp(PowerUpID.BigBuckCall))
        {
            // With the power-up, the stored score is treated as already raised by a factor of
            // 1.15. A score of 115 becomes 100: 100 goes into the tally and 15 into _weightBonus,
            // which DoWeightBonus adds later.
            pureBuckScore = (int) (pureBuckScore / 1.15f);
            _weightBonus += (_shownBuckStats[index]._buckStats._score - pureBuckScore);
            _scoreTally += pureBuckScore;
        }
        else
        {
            _scoreTally += _shownBuckStats[index]._buckStats._score;
        }

        AudioManager.Instance.PlaySound(_srSFXAudio._tallyBell);

        // play buck-specific voice over queues
        TrekAnimal buck = _shownBuckStats[index]._buckModel.GetComponent<TrekAnimal>();
        // Big bucks get a voice line based on their type; a big-buck type not listed in the switch
        // plays no voice line.
        if (buck.IsBigBuck())
        {
            switch (buck._type)
            {
                case TrekAnimal.AnimalType.AntelopeB:
                    AudioManager.Instance.PlaySound(_srVoiceAudio._bigAntelope);
                    break;
                case TrekAnimal.AnimalType.CaribouB:
                    AudioManager.Instance.PlaySound(_srVoiceAudio._bigCaribou);
                    break;
                case TrekAnimal.AnimalType.WhitetailDeerB:
                    AudioManager.Instance.PlaySound(_srVoiceAudio._bigDeer);
                    break;
                case TrekAnimal.AnimalType.ElkB:
                    AudioManager.Instance.PlaySound(_srVoiceAudio._bigElk);
                    break;
                case TrekAnimal.AnimalType.MooseB:
                    AudioManager.Instance.PlaySound(_srVoiceAudio._bigMoose);
                    break;
                case TrekAnimal.AnimalType.BighornSheepB:
                    AudioManager.Instance.PlaySound(_srVoiceAudio._bigRam);
                    break;
                case TrekAnimal.AnimalType.MountainGoatB:
                    AudioManager.Instance.PlaySound(_srVoiceAudio._bigBilly);
                    break;
                case TrekAnimal.AnimalType.MuleDeerB:
                    AudioManager.Instance.PlaySound(_srVoiceAudio._bigMuleDeer);
                    break;
                case TrekAnimal.AnimalType.BisonB:
                    AudioManager.Instance.PlaySound(_srVoiceAudio._bigBison);
                    break;
            }
        }
        else
        {
            if (shotCount == 1)
            {
                AudioManager.Instance.PlaySound(_srVoiceAudio._oneShotKill);
            }
            else
            {
                AudioManager.Instance.PlaySound(_srVoiceAudio._regularKill);
            }
        }

        // The slot's label shows pureBuckScore, which excludes the weight share when the power-up
        // is held.
        _srUILabels._scores[index].text = pureBuckScore.ToString();

        _srUILabels._buckScoreHeader.enabled = true;
        _srUILabels._scores[index].enabled = true;

        // if there is a combo, show it
        if (_shownBuckStats[index]._buckStats._combo > 1)
        {
            int buckScoreNoCombo = pureBuckScore / _shownBuckStats[index]._buckStats._combo;
            int buckScoreFromCombo = pureBuckScore - buckScoreNoCombo;

            _srUILabels._buckScore.text = buckScoreNoCombo.ToString();
            _srUILabels._buckScore.enabled = true;

            yield return new WaitForSeconds(0.75f);

            _srUILabels._comboHeader.text = "Combo Multiplier " + _shownBuckStats[index]._buckStats._combo + "x";
            _srUILabels._buckScoreHeader.enabled = false;
            _srUILabels._comboHeader.enabled = true;

            AudioManager.Instance.PlaySound(_srVoiceAudio._comboYeah);

            AudioManager.Instance.PlaySound("ScoreTallyUp");

            float currentTallyTimer = 0f;
            // The clamp makes the fraction reach exactly 1 on the last frame, so the final count
            // equals the full pure score.
            while (currentTallyTimer <= _stateManager._accuracyTallyTimer)
            {
                currentTallyTimer += Time.deltaTime;
                float percentageTime = Mathf.Clamp(currentTallyTimer, 0f, _stateManager._accuracyTallyTimer) / _stateManager._accuracyTallyTimer;

                int tally = buckScoreNoCombo + (int) (percentageTime * buckScoreFromCombo);

                _srUILabels._buckScore.text = tally.ToString();

                yield return null;
            }

            AudioManager.Instance.StopSound("ScoreTallyUp");

            yield return new WaitForSeconds(0.75f);
        }
        else
        {
            _srUILabels._buckScore.text = pureBuckScore.ToString();
            _srUILabels._buckScore.enabled = true;
        }

        // The label is set to the pure score on both paths, which overwrites whatever value the
        // animation last left in it.
        _srUILabels._buckScore.text = pureBuckScore.ToString();
        _srUILabels._topLeftScore.text = _scoreTally.ToString();

        yield return new WaitForSeconds(1f);

        _srUILabels._comboHeader.enabled = false;
        // Only the running model is hidden; the head stays visible for the accuracy count.
        Utils.SetActive(_shownBuckStats[index]._buckModel.gameObject, false);
    }

    /// <summary>
    /// Shows accuracy, awards one accuracy bonus per killed buck in kill order, plays the triple
    /// coin when exactly three bucks were killed, counts the bonus into the total, then branches on
    /// the power-up.
    /// </summary>
    private IEnumerator DoAccuracyTally()
    {
        int buckNumber = 0;

        _srUILabels._accuracyHeader.enabled = true;
        _srUILabels._accuracyValue.enabled = true;
        _stateManager._scoreBoxRightSprite.enabled = false;

        // The label's current text is used as the format, so it must still contain its placeholder
        // at this point; accuracy is cut down to a whole number.
        _srUILabels._accuracyValue.text = string.Format(_srUILabels._accuracyValue.text, (int)_stateManager.StandStats.GetAccuracy());
        _srUILabels._accuracyBonusValue.text = "0";

        AudioManager.Instance.PlaySound(_srSFXAudio._accuracyThud);

        yield return new WaitForSeconds(1f);

        _srUILabels._accuracyHeader.enabled = false;
        _srUILabels._accuracyValue.enabled = false;
        _srUILabels._accuracyBonusHeader.enabled = true;
        _srUILabels._accuracyBonusValue.enabled = true;

        int accuracyBonus = 0;

        // The outer index is a kill order. The inner loop finds the slot whose _orderKilled
        // matches it, and an orderIndex of 4 means no slot matched.
        for (int index = 0; index < 4; ++index)
        {
            int orderIndex = 0;
            for (; orderIndex < 4; ++orderIndex)
            {
                if (index == _shownBuckStats[orderIndex]._buckStats._orderKilled)
                {
                    break;
                }
            }

            if ((orderIndex < 4) && (_shownBuckStats[orderIndex]._buckStats._killed))
            {
                // Each killed buck adds the whole-number accuracy; at 87.6 percent accuracy, three
                // kills give 87 + 87 + 87 = 261.
                accuracyBonus += (int) _stateManager.StandStats.GetAccuracy();
                // _accuracyBonusValueString is set to "{0}" in StateBeginImpl. Formatting with it
                // is what the label shows here.
                _srUILabels._accuracyBonusValue.text = string.Format(_accuracyBonusValueString, accuracyBonus);

                _shownBuckStats[orderIndex]._buckHead.animation.clip = _shownBuckStats[orderIndex]._buckHead.animation.GetClip("count");
                _shownBuckStats[orderIndex]._buckHead.animation.Play();

                // show the next accuracy bonus
                Utils.SetActive(_stateManager._buckNumberText[buckNumber].gameObject, true);

                // run the pon tweens
                _stateManager._buckNumberText[buckNumber].Play(2f);

                AudioManager.Instance.PlaySound(_srSFXAudio._tallyBell);

                // buckNumber counts killed bucks. It picks the next number label in kill order and
                // drives the triple-bonus check below.
                buckNumber ++;

                yield return new WaitForSeconds(0.5f);
            }
        }

        // show the gold coin effect for 3 buck calls
        if (3 == buckNumber)
        {
            Utils.SetActive(_stateManager._tripleBuckBonusCoin, true);

            AudioManager.Instance.PlaySound(_srSFXAudio._tripleBonusCrack);
            _stateManager._tripleBuckBonusCoin.GetComponentInChildren<Animation>().Play();

            // The first Utils check that passes picks the triple-bonus voice; the bull line is the
            // fallback.
            if (Utils.IsRamEwe())
            {
                AudioManager.Instance.PlaySound(_srVoiceAudio._tripleRamBonus);
            }
            else if (Utils.IsDeerDoe())
            {
                AudioManager.Instance.PlaySound(_srVoiceAudio._tripleDeerBonus);
            }
            else if (Utils.IsBillyNanny())
            {
                AudioManager.Instance.PlaySound(_srVoiceAudio._tripleBillyBonus);
            }
            else
            {
                AudioManager.Instance.PlaySound(_srVoiceAudio._tripleBullBonus);
            }
        }

        yield return new WaitForSeconds(2f);
        Utils.SetActive(_stateManager._tripleBuckBonusCoin, false);
        Utils.SetActive(_stateManager._quadBuckBonusCoin, false);

        float currentTallyTimer = 0f;

        // The tally sound plays only when there is a bonus, but the counting loop below always
        // runs its full time.
        if (0 < accuracyBonus)
        {
            AudioManager.Instance.PlaySound("ScoreTallyUp");
        }

        // The top-left total counts up from _scoreTally while the remaining-bonus label counts
        // down and is hidden once nothing remains. _scoreTally itself changes only after the loop
        // ends.
        while (currentTallyTimer <= _stateManager._accuracyTallyTimer)
        {
            currentTallyTimer += Time.deltaTime;
            float percentageTime = Mathf.Clamp(currentTallyTimer, 0f, _stateManager._accuracyTallyTimer) / _stateManager._accuracyTallyTimer;

            int tally = (int) (percentageTime * accuracyBonus);

            _srUILabels._topLeftScore.text = (_scoreTally + tally).ToString();

            if ((accuracyBonus - tally) > 0)
            {
                _srUILabels._accuracyBonusValue.text = string.Format(_accuracyBonusValueString, accuracyBonus - tally);
            }
            else
            {
                _srUILabels._accuracyBonusValue.enabled = false;
            }

            yield return null;
        }

        AudioManager.Instance.StopSound("ScoreTallyUp");
        
        _scoreTally += accuracyBonus;

        yield return new WaitForSeconds(0.5f);

        _srUILabels._accuracyBonusHeader.enabled = false;

        // The weight bonus step runs only with the power-up; both paths end in DoCritterBonus.
        if (GameStatus.Instance.Player.HasPowerUp(PowerUpID.BigBuckCall))
        {
            yield return StartCoroutine(DoWeightBonus());
        }
        else
        {
            yield return StartCoroutine(DoCritterBonus());
        }
    }

    /// <summary>
    /// Counts _weightBonus into the total with the same timed pattern as the accuracy bonus, then
    /// moves on to critters.
    /// </summary>
    private IEnumerator DoWeightBonus()
    {
        if (GameStatus.Instance.Player.HasPowerUp(PowerUpID.BigBuckCall))
        {
            // The label's placeholder is filled with 15 before the label is shown.
            _srUILabels._weightBonusValue.text = string.Format(_srUILabels._weightBonusValue.text, 15);

            AudioManager.Instance.PlaySound("SRBigBuckCallVoice");
        }

        _srUILabels._weightBonusHeader.enabled = true;
        _srUILabels._weightBonusValue.enabled = true;

        float currentTallyTimer = 0f;

        AudioManager.Instance.PlaySound("ScoreTallyUp");

        // With the earlier example, a _weightBonus of 15 counts the top-left total up by 15 over
        // _weightBonusTallyTimer.
        while (currentTallyTimer <= _stateManager._weightBonusTallyTimer)
        {
            currentTallyTimer += Time.deltaTime;
            float percentageTime = Mathf.Clamp(currentTallyTimer, 0f, _stateManager._weightBonusTallyTimer) / _stateManager._weightBonusTallyTimer;

            int tally = (int) (percentageTime * _weightBonus);

            _srUILabels._topLeftScore.text = (_scoreTally + tally).ToString();

            if ((_weightBonus - tally) > 0)
            {
                // This reformats the label's current text, which was already formatted earlier in
                // DoWeightBonus. Whether the remaining bonus appears depends on placeholders left in
                // that text.
                _srUILabels._weightBonusValue.text = string.Format(_srUILabels._weightBonusValue.text, _weightBonus - tally);
            }

            yield return null;
        }

        AudioManager.Instance.StopSound("ScoreTallyUp");

        _scoreTally += _weightBonus;

        yield return new WaitForSeconds(0.5f);

        _srUILabels._weightBonusHeader.enabled = false;
        _srUILabels._weightBonusValue.enabled = false;

        yield return StartCoroutine(DoCritterBonus());
    }

    /// <summary>
    /// Awards the critter bonus and then always ends with MoveToNextState. With no critters it goes
    /// straight there, skipping the score check.
    /// </summary>
    private IEnumerator DoCritterBonus()
    {
        // Everything is hidden first, and then only the header, player name, total and critter
        // labels are turned back on.
        _stateManager.DisableAll();

        _stateManager.ShowSkipButton(true);

        if (0 < _critters.Count)
        {
            // show just the critter score view
            _stateManager._scoreBoxLeftSprite.enabled = true;
            _srUILabels._menuTitleHeader.enabled = true;
            _srUILabels._playerName.enabled = true;
            _srUILabels._topLeftScore.enabled = true;

            _srUILabels._critterBonusHeader.enabled = true;
            _srUILabels._critterBonusValue.enabled = true;

            int counter = 1;
            int bonus = 0;
            foreach (TrekAnimal animal in _critters)
            {
                Utils.SetActive(animal.gameObject, true);
                animal.GetComponent<TrekAnimal>().RunInPlace();

                // Critter n, counting from 1, is worth n times 50, multiplied by its combo entry
                // when one exists. Two critters with combos [1, 2] give 50 + 200 = 250; with no
                // combos they give 50 + 100 = 150.
                if (0 < _combosOfCritters.Count && _combosOfCritters.Count > counter - 1)
                {
                    bonus += counter * 50 * _combosOfCritters[counter - 1];
                }
                else
                {
                    bonus += counter * 50;
                }

                counter ++;

                _srUILabels._critterBonusValue.text = bonus.ToString();

                AudioManager.Instance.PlaySound(_srSFXAudio._bulletPunch);
                
                yield return new WaitForSeconds(1f);

                Utils.SetActive(animal.gameObject, false);
            }

            _scoreTally += bonus;

            // A mismatch is only logged. The label then shows StandStats.Score, not _scoreTally.
            if (_scoreTally != _stateManager.StandStats.Score)
            {
                Debug.LogWarning("Inconsistent score adding" + _scoreTally + " != " + _stateManager.StandStats.Score);
            }

            // show cumulative
            _srUILabels._topLeftScore.text = _stateManager.StandStats.Score.ToString();

            yield return new WaitForSeconds(1f);
        }

        MoveToNextState();
    }

    /// <summary>
    /// The null checks let this run before StateBeginImpl has filled the slots or the critter list.
    /// </summary>
    public override void StateDisableAll()
    {
        if (null != _shownBuckStats)
        {
            foreach (ShownBuckStats _buckStat in _shownBuckStats)
            {
                Utils.SetActive(_buckStat._buckHead, false);

                if (null != _buckStat._buckModel)
                {
                    Utils.SetActive(_buckStat._buckModel.gameObject, false);
                }
            }
        }

        if (null != _critters)
        {
            foreach (TrekAnimal animal in _critters)
            {
                Utils.SetActive(animal.gameObject, false);
            }
        }
    }

    /// <summary>
    /// Reached at the end of DoCritterBonus and from StateEndImpl. StopAllCoroutines halts any
    /// tally still running; the rest of this method still runs because it is a plain call.
    /// </summary>
    private void MoveToNextState()
    {
        // stop any scoretallyup sounds
        AudioManager.Instance.StopSound("ScoreTallyUp");

        StopAllCoroutines();

        // The marksman award dialog appears only when the bonus was earned, this is not a first
        // play or the power-up tutorial, and the game mode is none of the four listed.
        if ((_stateManager.StandStats.GetMarksmanBonusEarned()) &&
            (!GameStatus.Instance.FirstTimePlay) &&
            (!GameStatus.Instance.PowerUpTutorial) &&
            (GameMode.Tournament != GameStatus.Instance.CurrentGameMode) &&
            (GameMode.PassToPlay != GameStatus.Instance.CurrentGameMode) &&
            (GameMode.AsyncChallenge != GameStatus.Instance.CurrentGameMode) &&
            (GameMode.AsyncReplay != GameStatus.Instance.CurrentGameMode))
        {
            _stateManager.DisableAll();

            // as a prompt for to show this badge award on facebook
            GameStatus.Instance.FacebookSystem.ShowPostDialogForEvent(FacebookPostInfo.EventType.MarksmanAward,
                delegate(FacebookSystem.FacebookStatus success)
                {
                    _stateManager.SetState(_stateManager._hunterHeroState);
                },
                null
            );
        }
        else
        {
            _stateManager.SetState(_stateManager._hunterHeroState);
        }
    }
}
