/*
 * Runs one bonus shooting round as a frame-driven state machine. Start resets the cameras, HUD,
 * entities, scoring and audio, then enters Loading. Each frame, Update refreshes the timer labels,
 * advances timed camera switches and steps gState through Loading, optionally DisplayBonusGame,
 * Intro, Playing, ScoreScreen and LoadingNextScene. The intro ends through BeginGameButtonPressed,
 * play ends through EndBonusGame, and the score screen is left through ContinueButton or
 * EndIfScoreScreen. Targets and the shooter call back into TargetHit, TargetMissed, OnShotFired
 * and the camera methods, which feed the shared BonusStats and counters. When play ends, results
 * go to the mode's trackers and saved adventure data, and the next scene is picked by game mode,
 * after a network post in tournament and async challenge modes.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class BonusGameState: MonoBehaviour
{
    /// <summary>
    /// Seconds the bonus-game banner stays up in DisplayBonusGame before the state moves on to
    /// Intro.
    /// </summary>
    private const float _displayBonusGameDelay = 2f;
    public BonusID _bonusID;
    public IEntity[] _introIEntities;
    public IEntity[] _playingIEntities;
    public Camera _introCamera;
    public Camera _HUDCamera;
    public Camera _overlayCamera;
    /// <summary>
    /// Play cameras in switch order. The animation that moves each one sits on its parent, or on
    /// its grandparent when the parent has none, so the camera code reaches it through
    /// transform.parent.
    /// </summary>
    public Camera[] _mainCameras;
    private Transform[] _mainCameraTransforms;
    /// <summary>
    /// Thresholds compared against the cumulative _cameraSwitchTimer: entry i is when camera i
    /// hands over to camera i+1. NextCamera does not reset the timer, so {5, 12} switches at 5 s
    /// and 12 s into play unless ResetCameraTimer is called. Switches past the array's length never
    /// fire on the timer.
    /// </summary>
    public float[] _cameraSwitchTimes;
    public bool _hasTimedCameraSwitch;
    private float _cameraSwitchTimer;

    public float _pathSpeed = 2f;

    private enum GameState : int
    {
        Loading,
        DisplayBonusGame,
        Intro,
        Playing,
        ScoreScreen,
        LoadingNextScene,
        Invalid,
    }
    /// <summary>
    /// Start sets Loading before the first Update, following Unity's call order, so Invalid is only
    /// the value before Start runs.
    /// </summary>
    private GameState gState = GameState.Invalid;
    public AudioManager.AudioProperties _introAudio;
    public AudioManager.AudioProperties _introBGM;
    public AudioManager.AudioProperties _introBGMTail;
    public AudioManager.AudioProperties _bgmExtra;
    public AudioManager.AudioProperties _bgm;
    public AudioManager.AudioProperties _bgmTail;
    public AudioManager.AudioProperties _bgmScore;
    public AudioManager.AudioProperties _bgmScoreTail;
    /// <summary>
    /// Seconds into Intro before _introAudio plays. BeginGameButtonPressed also compares against it
    /// to decide whether the intro may be skipped.
    /// </summary>
    public float _introAudioDelay;
    /// <summary>
    /// Seconds the score screen must be shown before EndIfScoreScreen accepts input. Update counts
    /// it down and never refills it, so the wait applies once per scene.
    /// </summary>
    public float _skipResultTimer = 2f;

    private float _introAudioDelayTimer;
    private bool _introAudioPlayed;
    /// <summary>
    /// Target health removed so far: a hit adds 1 and a miss adds the missed target's health.
    /// Outside endless play, the round ends when this equals _stats.TargetsTotal.
    /// </summary>
    private int _targetsGone;
    private int _cameraIndex;
    /// <summary>
    /// Grows only in DisplayBonusGame and is never reset, so the banner shows once per scene.
    /// </summary>
    private float _displayBonusGameTimer;
    public int _pointsPerTarget;

    private bool _timePaused;
    private float _timeRemaining;
    public float _timeTotal;
    /// <summary>
    /// Replaces _timeTotal at Start when endless play is on.
    /// </summary>
    public float _infinitePlayTimeTotal;
    public bool _hasTimeBonus;
    public bool _hasExtraBonus;
    public int _scorePerExtraBonus;
    /// <summary>
    /// Count of extra bonus targets hit. It is shown on the score screen and stored with the
    /// adventure or bonus-only stats.
    /// </summary>
    private int _extraBonusHit;

    public BonusStats _stats;
    public ScoreScreen _scoreScreen;
    public GameObject _bonusGameDisplay;
    public BonusBraggingBoard _braggingBoard;
    /// <summary>
    /// Stays false until _skipResultTimer has run out on the score screen. EndIfScoreScreen ignores
    /// input until then.
    /// </summary>
    private bool _ableToSkipResult;

    public ActiveText _activeText;
    private Color _timeRemainingColor;
    public UILabel _timeCountingText;
    public UILabel _timeRemainingText;
    public UILabel _targetsHitText;
    public GameObject _backButton;
    public GameObject _continueButton;

    /// <summary>
    /// Label texts captured at Start and reused as string.Format templates, with the live value
    /// passed as argument 0.
    /// </summary>
    private string _timeRemainingString;
    private string _targetsHitString;

    private Shooter _shooter;
    public float _shootTimer;

    public BonusGameEndless _bonusGameEndless;

    /// <summary>
    /// Sets up one round in a fixed order: mode flags and random seed, timer, analytics, replay
    /// metadata, buttons, labels, shooter, stats, cameras, intro entities and intro music. gState
    /// is set to Loading only at the end, so Update's state steps begin once everything they touch
    /// is in place.
    /// </summary>
    void Start()
    {
        //infinite play is kept only in debug bonus-only mode
        if (!Settings.Instance.DebugEnabled ||
            (GameStatus.Instance.CurrentGameMode != GameMode.BonusOnly)
           )
        {
            GameStatus.Instance.BonusInfinitePlay = false;
        }

        if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge ||
            GameStatus.Instance.CurrentGameMode == GameMode.AsyncReplay)
        {
            // In async modes the stored seed makes Unity's random sequence repeat the one seeded
            // for the replay, so random choices match between recording and playback.
            UnityEngine.Random.seed = GameStatus.Instance.Replay.RandomSeed;
        }

        GameStatus.Instance.SwitchPlayerNumber();

        

        _shootTimer = 0;
        // Endless play swaps in its own total before the remaining time is set from _timeTotal.
        if( GameStatus.Instance.BonusInfinitePlay ) {
            _timeTotal = _infinitePlayTimeTotal;
        }
        SetTimeRemaining(_timeTotal);
        
        TagLocalyticsScreens();

        GameStatus.Instance._selectedBonus = _bonusID;
        GameStatus.Instance.BonusOnlySummaryTracker.Reset();
        
        GameStatus.Instance.Replay.Location = new Replay.LocationType((int)_bonusID);
        // Only the first power-up is written into the replay. With no power-ups, PowerupId is not
        // written here.
        var powerups = GameStatus.Instance.Player.GetPowerUps();
        if (powerups != null && powerups.Length > 0)
        {
            GameStatus.Instance.Replay.PowerupId = powerups[0];
        }
        
        // Each button receives Enter before it is hidden. The continue button is shown again in
        // Intro once the intro clip allows it, and on the score screen.
        if (_backButton)
        {
            _backButton.BroadcastMessage("Enter");
            Utils.SetActive(_backButton, false);
        }
        if (_continueButton)
        {
            _continueButton.BroadcastMessage("Enter");
            Utils.SetActive(_continueButton, false);
        }
        // The label's design-time text becomes the template, so the first write shows a hit count
        // of 0.
        _targetsHitString = _targetsHitText.text;
        _targetsHitText.text = string.Format(_targetsHitString, 0);
        // The time template is captured only when the time label is used, which is the same
        // condition UpdateRemainingTime checks before formatting with it.
        if (_hasTimeBonus || GameStatus.Instance.BonusInfinitePlay)
        {
            _timeRemainingString = _timeRemainingText.text;
        }

        // The shooter must sit among this object's children. Shooting stays off until the first
        // Playing frame, and every shot fired calls OnShotFired so the shot is counted in stats.
        _shooter = GetComponentInChildren<Shooter>();
        _shooter.SetShootingEnabled(false);
        _shooter.SetOnShotFiredDelegate(OnShotFired);

        _stats = new BonusStats();
        // The target total comes from the endless helper's per-round total even outside endless
        // play, where UpdateGameCountDown uses it as the end condition.
        _stats.TargetsTotal = _bonusGameEndless.TargetsTotalEachRound;
        _stats.PointsPerTarget = _pointsPerTarget;
        _mainCameraTransforms = new Transform[_mainCameras.Length];

        int i = 0;
        // Every play camera starts inactive with its mover animation stopped, on the parent or on
        // the grandparent when the parent has none. StartPlaying later activates camera 0 and
        // plays its animation.
        foreach (Camera tmpCamera in _mainCameras)
        {
            tmpCamera.gameObject.SetActive(false);
            if (tmpCamera.transform.parent.animation != null)
            {
                tmpCamera.transform.parent.animation.Stop();
            }
            else
            {
                tmpCamera.transform.parent.transform.parent.animation.Stop();
            }
            _mainCameraTransforms[i] = tmpCamera.transform.parent.transform;
            i++;
        }
        // Intro view: only the intro and overlay cameras are on. The HUD, score screen and banner
        // stay off until their states turn them on.
        _scoreScreen.gameObject.SetActive(false);
        _HUDCamera.gameObject.SetActive(false);
        _introCamera.gameObject.SetActive(true);
        _overlayCamera.gameObject.SetActive(true);
        Utils.SetActive(_bonusGameDisplay, false);
        _extraBonusHit = 0;
        // Intro entities run only during Intro. EndIntro deactivates them again.
        foreach (IEntity tmpIEntity in _introIEntities)
        {
            tmpIEntity.Activate();
        }

        //Set up the remaining time text
        _timeRemainingColor = _timeRemainingText.GetComponent<UILabel>().color;
        //Deativate the brag board
        if (_braggingBoard != null)
        {
            Utils.SetActive(_braggingBoard.gameObject, false);
        }
        // Clearing the BGM queue drops any music already queued, so the intro track and its tail
        // play next.
        AudioManager.Instance.ClearQueue(AudioChannel.BGM);
        AudioManager.Instance.PlaySound(_introBGM);
        AudioManager.Instance.PlaySound(_introBGMTail);
        _timePaused = false;
        _introAudioDelayTimer = 0;
        _cameraSwitchTimer = 0;
        _introAudioPlayed = false;
        _ableToSkipResult = false;
        // Entering Loading last hands control to UpdateGameState on the next frame.
        gState = GameState.Loading;

    }

    /// <summary>
    /// Tags the analytics screen for tournament and single-trek rounds only. Other modes, and
    /// first-time play, tag nothing.
    /// </summary>
    private void TagLocalyticsScreens()
    {
        if(GameStatus.Instance.FirstTimePlay == true)
        {
            return; // Don't tag first time play, it's not what we want
        }
        
        if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
        {
            LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Tournament_Game_BonusGame);
        }
        else if (GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek)
        {
            LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_SinglePlayer_Game_BonusGame);
        }
    }

    /// <summary>
    /// Tears down the intro view: its cameras, the BGM queue and the intro entities.
    /// BeginGameButtonPressed calls this right before StartPlaying, which turns on the play camera
    /// and the HUD.
    /// </summary>
    private void EndIntro()
    {
        _introCamera.gameObject.SetActive(false);
        _overlayCamera.gameObject.SetActive(false);
        AudioManager.Instance.ClearQueue(AudioChannel.BGM);
        foreach (IEntity tmpIEntity in _introIEntities)
        {
            tmpIEntity.Deactivate();
        }
    }

    /// <summary>
    /// Starts camera 0's mover animation, sets up the HUD labels, switches to play music and
    /// activates the play entities. Without a time bonus and outside endless play, _timeRemaining
    /// is zeroed and the time label is hidden.
    /// </summary>
    private void StartPlaying()
    {
        _cameraIndex = 0;

        GameStatus.Instance.InHunt = true;
        if (_mainCameras[_cameraIndex].transform.parent.animation != null)
        {
            _mainCameras[_cameraIndex].transform.parent.animation.Play();
        }
        else
        {
            _mainCameras[_cameraIndex].transform.parent.transform.parent.animation.Play();
        }
        
        _timeCountingText.enabled = false;
        _timeCountingText.text = "0";
        if(_hasTimeBonus || GameStatus.Instance.BonusInfinitePlay)
        {
            _timeRemainingText.enabled = true;
        }
        else
        {
            _timeRemaining = 0;
            _timeRemainingText.enabled = false;
        }
        _targetsHitText.enabled = true;
        _mainCameras[_cameraIndex].gameObject.SetActive(true);
        _HUDCamera.gameObject.SetActive(true);
        _cameraSwitchTimer = 0f;
        AudioManager.Instance.ClearQueue(AudioChannel.BGM);
        AudioManager.Instance.PlaySound(_bgm);
        AudioManager.Instance.PlaySound(_bgmTail);
        // The extra track is optional; an empty name means none is configured.
        if (!string.IsNullOrEmpty(_bgmExtra._name)) AudioManager.Instance.PlaySound(_bgmExtra);

        ActivateIEntities();
    }
    
    /// <summary>
    /// In endless play, targets come from the endless helper's coroutine, so only non-target
    /// entities in _playingIEntities are activated here. Otherwise every play entity is activated.
    /// </summary>
    private void ActivateIEntities()
    {
        if(GameStatus.Instance.BonusInfinitePlay) {
            StartCoroutine(_bonusGameEndless.GenerateNewIEntities());
            
            //we'll handle targets seperately
            foreach (IEntity tmpIEntity in _playingIEntities)
            {
                if (null == tmpIEntity.GetComponent<Target>())
                {
                    tmpIEntity.Activate();
                }
            }
        } else {
            foreach (IEntity tmpIEntity in _playingIEntities)
            {
                tmpIEntity.Activate();
            }
        }
    }

    /// <summary>
    /// Per-frame order: the labels refresh before the state step, so they show the time from the
    /// previous frame. Endless target generation runs only while Playing, and the skip timer counts
    /// down only on the score screen.
    /// </summary>
    private void Update () {

        UpdateRemainingTime();
        UpdateMainCamera();
        UpdateGameState();
        UpdateMouseInput();
        if(GameStatus.Instance.BonusInfinitePlay && gState == GameState.Playing) {
            _bonusGameEndless.CheckGenerateNewIEntities();
        }

        if(gState == GameState.ScoreScreen && false == _ableToSkipResult) {
            if(_skipResultTimer > 0f) {
                _skipResultTimer -= Time.deltaTime;
            } else {
                _ableToSkipResult = true;
            }
        }
    }

    /// <summary>
    /// Shows whole seconds left and turns red at 5 s or less. For example, 5.9 s shows 5 in the
    /// normal color and 5.0 s shows 5 in red. The elapsed-time label is written every frame, while
    /// StartPlaying keeps it disabled.
    /// </summary>
    private void UpdateRemainingTime() {
        if (_hasTimeBonus || GameStatus.Instance.BonusInfinitePlay)
        {
            if (_timeRemaining <= 5)
            {
                _timeRemainingText.GetComponent<UILabel>().color = new Color(1, 0, 0);
            }
            else
            {
                _timeRemainingText.GetComponent<UILabel>().color = _timeRemainingColor;
            }
            _timeRemainingText.text = string.Format(_timeRemainingString, (int)_timeRemaining);
            _timeRemainingText.enabled = true;
        }
        _timeCountingText.text = ((int)_shootTimer).ToString();
    }

    /// <summary>
    /// Advances cameras on the timer only when all of these hold: Playing, timed switching on, not
    /// yet on the last camera, and a switch time exists for the current index. NextCamera
    /// increments _cameraIndex, so the next comparison uses the next threshold.
    /// </summary>
    private void UpdateMainCamera() {
        if (gState == GameState.Playing && _hasTimedCameraSwitch && _cameraIndex < _mainCameras.Length - 1 && _cameraIndex < _cameraSwitchTimes.Length)
        {
            _cameraSwitchTimer += Time.deltaTime;
            if (_cameraSwitchTimer >= _cameraSwitchTimes[_cameraIndex])
            {
                NextCamera();
            }
        }
    }
    public float GetCameraSwitchTimer()
    {
        return _cameraSwitchTimer;
    }

    /// <summary>
    /// Negates the speed of every animation state on each camera's parent and rewinds it to time 0,
    /// reversing playback. A second call restores the original direction.
    /// </summary>
    public void ResetCamera() {
        foreach(Camera _tmpCamera in _mainCameras) {
            Animation _tmpAnimation = _tmpCamera.transform.parent.animation;
            foreach (AnimationState state in _tmpAnimation){
                state.speed *= -1;
                state.time = 0;
            }
        }
    }
    /// <summary>
    /// The Playing block is a separate if from the chain below it. A Playing frame therefore runs
    /// both the replay step and, through the chain's final else, the countdown. That else also runs
    /// in ScoreScreen and LoadingNextScene, where the countdown's time and end checks do nothing
    /// because they require Playing.
    /// </summary>
    private void UpdateGameState() {
        if (gState == GameState.Playing)
        {
            _shootTimer += Time.deltaTime;

            // Shooting switches on at the first Playing frame. In async replay it is switched off
            // again at once, so only recorded shots fire.
            if (!_shooter.IsShootingEnabled())
            {
                _shooter.SetShootingEnabled(true);
            }

            if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncReplay)
            {
                _shooter.SetShootingEnabled(false);
                // Shots replay
                if (GameStatus.Instance.Replay.Shots.Count > 0 &&
                    GameStatus.Instance.Replay.Shots[0].TimeOffset <= _shootTimer)
                {
                    _shooter.OnShootButtonPress(Camera.main.WorldToScreenPoint(GameStatus.Instance.Replay.Shots[0].ShotRay.origin));
                    GameStatus.Instance.Replay.Shots.RemoveAt(0);
                }
                // Target hits replay
                if (GameStatus.Instance.Replay.Hits.Count > 0 &&
                    GameStatus.Instance.Replay.Hits[0].TimeOffset <= _shootTimer)
                {
                    // The hit is found by object name, then by collider name among all children,
                    // inactive ones included. It is applied to the object's first child Target.
                    // The recorded hit leaves the queue even when nothing matched.
                    GameObject targetObject = GameObject.Find(GameStatus.Instance.Replay.Hits[0].EntityName);
                    if (targetObject != null)
                    {
                        Collider[] childColliders = targetObject.GetComponentsInChildren<Collider>(true);
                        foreach (Collider collider in childColliders)
                        {
                            if (collider.name.Equals(GameStatus.Instance.Replay.Hits[0].ColliderName))
                            {
                                Target target = targetObject.GetComponentInChildren<Target>();
                                if (target != null)
                                {
                                    target.TakeHit(new TargetHit(GameStatus.Instance.Replay.Hits[0].TargetHit, collider.GetComponent<MeshFilter>()));
                                    break;
                                }
                            }
                        }
                    }
                    GameStatus.Instance.Replay.Hits.RemoveAt(0);
                }
            }
        }
        // Play entities are switched off before the intro. Single-trek, three-trek and
        // pass-to-play rounds first show the banner for _displayBonusGameDelay seconds; other
        // modes go straight to Intro.
        if (gState == GameState.Loading)
        {
            foreach (IEntity tmpIEntity in _playingIEntities)
            {
                tmpIEntity.Deactivate();
            }

            if (GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek ||
                GameStatus.Instance.CurrentGameMode == GameMode.ThreeTrek ||
                GameStatus.Instance.CurrentGameMode == GameMode.PassToPlay)
            {
                Utils.SetActive(_bonusGameDisplay, true);
                gState = GameState.DisplayBonusGame;
            }
            else
            {
                gState = GameState.Intro;
            }
            _introAudioDelayTimer = 0;
        }
        else if (gState == GameState.DisplayBonusGame) {
            _displayBonusGameTimer += Time.deltaTime;
            if(_displayBonusGameTimer >= _displayBonusGameDelay) {
                Utils.SetActive(_bonusGameDisplay, false);
                gState = GameState.Intro;
            }
        }
        else if (gState == GameState.Intro)
        {
            // The intro clip plays once, after _introAudioDelay. After that the timer is at or
            // past the delay, so in the later branch only the clip having stopped decides when the
            // continue button appears.
            _introAudioDelayTimer += Time.deltaTime;
            if (_introAudioDelayTimer >= _introAudioDelay && !_introAudioPlayed)
            {
                AudioManager.Instance.PlaySound(_introAudio);
                _introAudioPlayed = true;
            } else if(_introAudioPlayed) {
                if(!AudioManager.Instance.IsCurrentlyPlaying(_introAudio._name) || _introAudioDelayTimer < _introAudioDelay) {
                    if (_continueButton)
                    {
                        Utils.SetActive(_continueButton, true);
                    }
                }
            }
        }
        else {
            if(GameStatus.Instance.BonusInfinitePlay) {
                UpdateInfiniteGameCountDown();
            } else {
                UpdateGameCountDown();
            }
        }
    }

    /// <summary>
    /// Time drains only while Playing, not paused by a camera move, and not paused by the endless
    /// helper's swipe flag. At zero or below the round ends; EndBonusGame leaves Playing, so it
    /// fires once. A camera pause lifts on the first frame in which no main camera's parent
    /// animation is playing.
    /// </summary>
    void UpdateInfiniteGameCountDown() {
        if (gState == GameState.Playing && _timeRemaining > 0f && _timePaused == false && _bonusGameEndless._swipePaused == false) {
            _timeRemaining -= Time.deltaTime;
        } else if (gState == GameState.Playing && _timeRemaining <= 0)
        {
            EndBonusGame();
        }
        if (_timePaused)
        {
            //Check to see if the camera animation is still playing
            foreach (Camera _tmpCamera in _mainCameras)
            {
                Animation _tmpAnimation = _tmpCamera.transform.parent.animation;

                if (_tmpAnimation.isPlaying)
                {
                    return;
                }
            }

            _timePaused = false;
        }
    }

    /// <summary>
    /// Without a time bonus, the round ends only when _targetsGone equals TargetsTotal; with one,
    /// it also ends when time runs out. For example, with a total of 10, eight hits plus a missed
    /// target of health 2 reach 10 and end the round.
    /// </summary>
    void UpdateGameCountDown() {
        //Error to the editor
        if (_targetsGone > _stats.TargetsTotal)
        {
            Debug.LogError("More targets are gone than exist!?! THERE IS A PROBLEM!");
        }

        if ( gState == GameState.Playing && _targetsGone != _stats.TargetsTotal && _hasTimeBonus && _timeRemaining > 0)
        {
            _timeRemaining -= Time.deltaTime;

        }
        else if(gState == GameState.Playing && ( _targetsGone == _stats.TargetsTotal ||  (_hasTimeBonus && _timeRemaining <= 0 )) ) { // Singal to end the game
            EndBonusGame();
        }
    }

    /// <summary>
    /// DisplayScore runs first: it computes the final score and moves to ScoreScreen. The
    /// double-perfect check, reporting and rewards below therefore read final values, and the
    /// countdown does not call this again. Badges and bonus unlocks are handled only in
    /// single-trek, three-trek and bonus-only modes.
    /// </summary>
    public void EndBonusGame() {
        GameStatus.Instance.InHunt = false;
        DisplayScore();
        CheckPointCoinReward(_stats.ScoreBeforeBonus + _stats.BonusScore);

        if (_stats.HasDoublePerfect) {
            GameStatus.Instance.AchievementTracker.OnEarnedDoublePerfect(_bonusID);
        }

        AddScoreToAdventureStatsAndSave();

        if(GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek || GameStatus.Instance.CurrentGameMode == GameMode.ThreeTrek || GameStatus.Instance.CurrentGameMode == GameMode.BonusOnly)
        {
            DoBadgeReward();
            DoBonusGameUnlock();
        }
        
    }

    public void GiveDoublePerfect()
    {
        _stats.GiveDoublePerfect();
    }

    /// <summary>
    /// The time bonus is the whole seconds left, clamped to the total: 7.8 s of 30 gives 7, and
    /// there is none without a time bonus. Endless play shows hits plus misses as the target count.
    /// Extra bonus points are hits times _scorePerExtraBonus, for example 3 × 500 = 1500.
    /// </summary>
    void DisplayScore() {
        _shooter.SetShootingEnabled(false);
        Utils.SetActive(_shooter.gameObject, false);
        //Set extra bonus depending on mode!
        int _extraTimeBonus = ((_hasTimeBonus) ? (int)Mathf.Clamp(_timeRemaining, 0f, _timeTotal) : 0); // 0 unless said so
        _stats.CalculateScore(_extraTimeBonus);
        Rank rank = _stats.GetRank();
        // Turn off the HUDCamera and bring up the Score Screen
        _HUDCamera.gameObject.SetActive(false);
        _scoreScreen.gameObject.SetActive(true);
        int targetsTotal = _stats.TargetsHit + _stats.TargetsMiss;
        //Case if no endless play
        if(!GameStatus.Instance.BonusInfinitePlay) {
            targetsTotal = _stats.TargetsTotal;
        }
        _scoreScreen.UpdateText(_stats.TargetsHit, targetsTotal, _stats.ScoreBeforeBonus, _stats.BonusScore,
            _stats.GetAccuracy(), _stats.ShotsTaken, rank, _extraTimeBonus, NameLookup.GetBonusTarget(_bonusID),
            _hasExtraBonus, _extraBonusHit, _extraBonusHit*_scorePerExtraBonus);
        _scoreScreen.Display();

        AudioManager.Instance.ClearQueue(AudioChannel.BGM);
        AudioManager.Instance.PlaySound(_bgmScore);
        AudioManager.Instance.PlaySound(_bgmScoreTail);
        
        gState = GameState.ScoreScreen;
        // The continue button returns here, but EndIfScoreScreen still waits for the skip timer.
        if (_continueButton)
        {
            Utils.SetActive(_continueButton, true);
            _continueButton.BroadcastMessage("Enter");
        }
    }
    /// <summary>
    /// Records the finished bonus in the mode's stores. Treks, tournament and pass-to-play update
    /// adventure status and stats; treks, tournament and bonus-only report to summary trackers.
    /// SaveAdventure runs only for three-trek and tournament; every other mode returns before it.
    /// </summary>
    void AddScoreToAdventureStatsAndSave() {
        
        if (GameStatus.Instance.CurrentGameMode == GameMode.SingleTrek ||
            GameStatus.Instance.CurrentGameMode == GameMode.ThreeTrek ||
            GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
        {
            GameStatus.Instance.Player.GetSelectedAdventureStatus().UpdateBonusStatus(GameStatus.Instance._selectedTrek.Value, PlayStatus.Finished);
            GameStatus.Instance.Player.GetSelectedAdventureStats()
                .AddBonusGame(GameStatus.Instance._selectedTrek.Value, _stats.GetScoreTotal(), _stats.HasDoublePerfect, _extraBonusHit);
            if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
            {
                GameStatus.Instance.ScoreTracker.ReportTrekScores();
            }
            GameStatus.Instance.TrekSummaryTracker.ReportTrekBonusSummary(_stats.GetScoreTotal());
            // A double perfect is reported as its own rank in place of the computed one.
            if (_stats.HasDoublePerfect)
            {
                GameStatus.Instance.TrekSummaryTracker.ReportTrekBonusRank(Rank.DoublePerfect, _stats.GetAccuracy());
            }
            else
            {
                GameStatus.Instance.TrekSummaryTracker.ReportTrekBonusRank(_stats.GetRank(), _stats.GetAccuracy());
            }
        }
        else if (GameStatus.Instance.CurrentGameMode == GameMode.BonusOnly)
        {
            GameStatus.Instance.BonusOnlySummaryTracker.ReportTrekBonusSummary(_bonusID, _stats.GetScoreTotal(), _extraBonusHit);
            if (_stats.HasDoublePerfect)
            {
                GameStatus.Instance.BonusOnlySummaryTracker.ReportTrekBonusRank(Rank.DoublePerfect, _stats.GetAccuracy());
            }
            else
            {
                GameStatus.Instance.BonusOnlySummaryTracker.ReportTrekBonusRank(_stats.GetRank(), _stats.GetAccuracy());
            }
        }
        else if (GameStatus.Instance.CurrentGameMode == GameMode.PassToPlay)
        {
            GameStatus.Instance.Player.GetSelectedAdventureStatus().UpdateBonusStatus(GameStatus.Instance._selectedTrek.Value, PlayStatus.Finished);
            GameStatus.Instance.Player.GetSelectedAdventureStats()
                .AddBonusGame(GameStatus.Instance._selectedTrek.Value, _stats.GetScoreTotal(), _stats.HasDoublePerfect, _extraBonusHit);
        }
        
        // For 3-Trek only
        if (GameStatus.Instance.CurrentGameMode == GameMode.ThreeTrek)
        {
            if (GameStatus.Instance.Player.GetSelectedAdventureStatus().IsFinished()) // For early stop 3TreK
            {
                // A finished three-trek adventure reports its scores and clears the pending
                // three-trek flag. An unfinished one moves on to its next trek.
                GameStatus.Instance.ScoreTracker.ReportAdventureScores();
                GameStatus.Instance.Player.HasPreviousThreeTrek = false;
            }
            else
            {
                //EOA3's special case for missing third planet
                if((int)GameStatus.Instance._selectedTrek.Value % 3 == 2) {
                    GameStatus.Instance._selectedTrek-=2;
                } else {
                    GameStatus.Instance._selectedTrek++;
                }                
            }
        }
        else if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
        {
            GameStatus.Instance.Player.HasPreviousSingleTrek = false;
        }
        else
        {
            return;
        }

        GameStatus.Instance.Player.SaveAdventure();
    }

    void UpdateMouseInput() {

    }
    /// <summary>
    /// One button serves two states: in Intro it starts play, and on the score screen it leaves. In
    /// other states it only sends Enter.
    /// </summary>
    public void ContinueButton()
    {
        _continueButton.BroadcastMessage("Enter");
        if (gState == GameState.Intro)
        {
            BeginGameButtonPressed();
        }
        else if (gState == GameState.ScoreScreen)
        {
            EndIfScoreScreen();
        }
    }
    /// <summary>
    /// Ignored outside the score screen and until _skipResultTimer runs out. Tournament rounds post
    /// the adventure score, with the first power-up when power-ups are in use, and hide continue
    /// while the post is pending; the reply goes to _HandlePostTournamentScore. All other modes go
    /// straight to the next scene.
    /// </summary>
    public void EndIfScoreScreen()
    {
        if (gState != GameState.ScoreScreen)
        {
            return;
        }
        if(_ableToSkipResult == false) {
            return;
        }

        if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
        {
            PowerUpID? powerUp = (GameStatus.Instance.Player.IsUsingPowerUps ?
                                  (PowerUpID?)GameStatus.Instance.Player.GetPowerUps()[0] : null);
            NetworkIndicator.Instance.Show(string.Empty, string.Empty);
            NetworkAccount.Instance.TournamentSystem.PostTournamentScore(_HandlePostTournamentScore,
                                                                         (uint)GameStatus.Instance.Player.GetSelectedAdventureStats().GetScore(),
                                                                         powerUp);
            Utils.SetActive(_continueButton, false);
            LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_TournamentComplete, 
                                      LocalyticsAttributes.LocalyticAttribute_PointsPerTournamentEntry,
                                      LocalyticsUtils.GetStringForPointsEarnedTrek(GameStatus.Instance.Player.GetSelectedAdventureStats().GetScore()));
        }
        else
        {
            _PrepareToLoadNextLevel();
        }
    }

    /// <summary>
    /// Clears the music, waits 0.1 s, then picks the next scene by mode. Pass-to-play hands over to
    /// the next player, and async challenge posts its score and replay, then waits for
    /// _HandleUpdateAmpProgress. Bonus-only clears the selections and goes to the summary only if
    /// badges were unlocked. Any mode not listed goes to the summary report.
    /// </summary>
    IEnumerator StopBGMAndLoadLevel() {
        AudioManager.Instance.ClearQueue(AudioChannel.BGM);
        yield return new WaitForSeconds(0.1f);
        if (GameStatus.Instance.CurrentGameMode == GameMode.ThreeTrek)
        {
            if (GameStatus.Instance.Player.GetSelectedAdventureStatus().IsFinished()) // For early stop 3TreK
            {
                // The scene name is the fixed prefix followed by the adventure value plus one, so
                // value 0 gives suffix 1.
                Application.LoadLevel("EOAa" + ((int)GameStatus.Instance._selectedAdventure.Value+1).ToString());
            }
            else
            {
                // Loads the trek that AddScoreToAdventureStatsAndSave already advanced
                // _selectedTrek to.
                GameStatus.Instance.LoadSelectedTrek();
            }
        }
        else if (GameStatus.Instance.CurrentGameMode == GameMode.PassToPlay)
        {
            GameStatus.Instance.SwitchToNextPlayerPTP();
            if (!GameStatus.Instance.IsPlayFinishedPTP())
            {
                if (_braggingBoard != null)
                {
                    _HUDCamera.gameObject.SetActive(false);
                    _scoreScreen.gameObject.SetActive(false);
                    Utils.SetActive(_braggingBoard.gameObject, true);
                    _braggingBoard.SetupBraggingBoard();
                }
                else
                {
                    GameStatus.Instance.LoadBonusGame();
                }
            }
            else
            {
                GameStatus.Instance.LoadSelectedTrek();
            }
        }
        else if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge)
        {
            NetworkIndicator.Instance.Show(string.Empty, string.Empty);
            NetworkAccount.Instance.AmpSystem.UpdateProgress(new AmpSessionData((uint)(_stats.ScoreBeforeBonus + _stats.BonusScore), GameStatus.Instance.Replay), 
                                                             _HandleUpdateAmpProgress);
            Utils.SetActive(_continueButton, false);
        }
        else if (GameStatus.Instance.CurrentGameMode == GameMode.BonusOnly)
        {
            GameStatus.Instance._selectedAdventure = null;
            GameStatus.Instance._selectedTrek = null;
            GameStatus.Instance._selectedBonus = null;
            if (GameStatus.Instance.BonusOnlySummaryTracker.GetUnlockedBadges().Count > 0)
            {
                Application.LoadLevel("SummaryReport");
            }
            else
            {
                Application.LoadLevel("MainMenu");
            }
        }
        else
        {
            Application.LoadLevel("SummaryReport");
        }
    }
    void CheckPointCoinReward(int scores) {

    }

    /// <summary>
    /// Accepted only in Intro, and only before the intro delay has passed or once the intro clip is
    /// not playing. gState becomes Playing before EndIntro and StartPlaying run.
    /// </summary>
    public void BeginGameButtonPressed()
    {
        if (!AudioManager.Instance.IsCurrentlyPlaying(_introAudio._name) || _introAudioDelayTimer < _introAudioDelay)
        {
            if (gState == GameState.Intro)
            {
                SendMessage("ResetAnimaion", SendMessageOptions.DontRequireReceiver);
                gState = GameState.Playing;
                EndIntro();
                StartPlaying();
                // Outside bonus-only and async modes, a provisional score is computed with the
                // full remaining time as the time bonus and saved as the bonus start.
                if (GameStatus.Instance.CurrentGameMode.HasValue &&
                    GameStatus.Instance.CurrentGameMode != GameMode.BonusOnly &&
                    GameStatus.Instance.CurrentGameMode != GameMode.AsyncChallenge &&
                    GameStatus.Instance.CurrentGameMode != GameMode.AsyncReplay)
                {
                    int _extraTimeBonus = ((_hasTimeBonus) ? (int)Mathf.Clamp(_timeRemaining, 0f, _timeTotal) : 0);
                    _stats.CalculateScore(_extraTimeBonus);
                    GameStatus.Instance.Player.SaveBonusStarted(_stats);

                }
                if (_continueButton)
                {
                    Utils.SetActive(_continueButton, false);
                }
            }
        }
    }

    void BackButton() {

    }

    public void OnShotFired() {
        _stats.ShotTaken();
    }

    public int TotalTargetsHit() {
        return _targetsGone;
    }

    public void SetTimeRemaining(float timeRemaining) {
        _timeRemaining = timeRemaining;
    }

    public float TimeRemaining() {
        return _timeRemaining;
    }

    /// <summary>
    /// Each hit removes one unit toward TargetsTotal and goes through IncreaseCombo, which records
    /// it in stats.
    /// </summary>
    public void TargetHit() {
        _targetsGone++;
        IncreaseCombo();
    }

    /// <summary>
    /// A missed target counts its remaining health toward _targetsGone, so health 3 adds 3 and the
    /// round can still end by count.
    /// </summary>
    public void TargetMissed(int health) {
        _stats.TargetMiss(health);
        _targetsGone+=health;
    }

    /// <summary>
    /// Records the hit, refreshes and animates the counter from its template, and grows the combo
    /// by the shooter's current combo. Endless play also adds the helper's time bonus per hit.
    /// </summary>
    public void IncreaseCombo() {
        _stats.TargetHit();
        _targetsHitText.text = string.Format(_targetsHitString, _stats.TargetsHit);
        _targetsHitText.GetComponent<TextAnimator>().Play();
        //Combo counts enemy health level up to 3
        _stats.IncreaseCombo(_shooter.Combo);

        if(GameStatus.Instance.BonusInfinitePlay) {
            _bonusGameEndless.AddTargetHitTimeBonus();
        }
    }

    public void TargetMissedPanalty() {
        //Only effective in endless since we do not want a zero total times
        if(!GameStatus.Instance.BonusInfinitePlay) {
            return;
        }
        // Takes one second off, floored at zero: 0.4 s becomes 0, which ends the round on the next
        // countdown.
        _timeRemaining--;
        if(_timeRemaining < 0f) {
            _timeRemaining = 0f;
        }

        _timeRemainingText.GetComponent<TextScaleAnimator>().SetScale(0.5f);
        _timeRemainingText.GetComponent<TextScaleAnimator>().Play();
    }

    /// <summary>
    /// The hit is counted both in stats and in _extraBonusHit, which feeds the score screen and
    /// saved stats.
    /// </summary>
    public void HitExtraBonusTarget() {
        _stats.HitExtraBonusTarget();
        AddExtraBonus();
    }

    public void AddExtraBonus() {
        _extraBonusHit++;
    }

    /// <summary>
    /// The countdown pauses only when the endless helper asks for time to stop during camera moves;
    /// UpdateInfiniteGameCountDown lifts the pause. On the last camera nothing switches apart from
    /// the endless reset hook. Otherwise the current mover animation stops, the next camera
    /// activates, and its animation starts if idle.
    /// </summary>
    public void NextCamera()
    {
        _timePaused = true && _bonusGameEndless._stopTimeDuringCameraMove;
        if (_cameraIndex + 1 >= _mainCameras.Length)
        {
            if(GameStatus.Instance.BonusInfinitePlay) {
                _bonusGameEndless.ResetCameraSpecialCase();
            }
            // Do nothing, Camera 3 is where we hang out
        }
        else
        {
            _mainCameras[_cameraIndex].transform.parent.animation.Stop();
            _mainCameras[_cameraIndex].gameObject.SetActive(false);
            ++_cameraIndex;
            _mainCameras[_cameraIndex].gameObject.SetActive(true);
            if (!_mainCameras[_cameraIndex].transform.parent.animation.isPlaying)
            {
                _mainCameras[_cameraIndex].transform.parent.animation.Play();
            }
        }
    }
    public void ResetCameraTimer() {
        _cameraSwitchTimer = 0f;
    }

    public int GetCameraIndex() { 
        return _cameraIndex;
    }
    /// <summary>
    /// Callers must keep the index within _mainCameras, since UpdateMainCamera and NextCamera index
    /// the array with it.
    /// </summary>
    public void SetCameraIndex(int newIndex) { 
        _cameraIndex = newIndex;
    }

    /// <summary>
    /// Spawns a floating green number that lives 0.3 s. All the work runs before the single yield,
    /// so the coroutine finishes on the next frame.
    /// </summary>
    public IEnumerator ShowScore(int score, Vector2 position) {
        ActiveText tmpActiveText = Instantiate(_activeText) as ActiveText;
        tmpActiveText.SetText(score.ToString());
        tmpActiveText.SetPosition(position);
        tmpActiveText.SetScale(0.5f);
        tmpActiveText.SetColor(Color.green);
        tmpActiveText._action = ActiveText.Action.Flow;
        tmpActiveText.Play();
        Destroy(tmpActiveText.gameObject, 0.3f);
        yield return null;
    }
    public IEnumerator ShowScore(string str, Vector2 position) {
        ActiveText tmpActiveText = Instantiate(_activeText) as ActiveText;
        tmpActiveText.SetText(str);
        tmpActiveText.SetScale(0.75f);
        // Single-character strings are shifted and shrunk: position (500, 300) becomes (400, 225),
        // drawn at scale 0.4 instead of 0.75.
        if(str.Length == 1) {
            position = new Vector2(position.x-100, position.y-75);
            tmpActiveText.SetScale(0.4f);
        }
        tmpActiveText.SetPosition(position);
        tmpActiveText.SetColor(Color.green);
        tmpActiveText._action = ActiveText.Action.Flow;
        tmpActiveText.Play();
        Destroy(tmpActiveText.gameObject, 0.3f);
        yield return null;
    }

    /// <summary>
    /// Bonus-only derives the adventure from the bonus ID in groups of three (bonus 7 gives
    /// adventure 2); other modes use the selected adventure or its default. Newly unlocked badges
    /// go to the mode's summary tracker. Analytics is tagged only on a badge's first unlock, before
    /// BadgeTracker records it.
    /// </summary>
    private void DoBadgeReward()
    {
        AdventureID adventureID;
        if (GameStatus.Instance.CurrentGameMode == GameMode.BonusOnly)
        {
            adventureID = (AdventureID)((int)_bonusID / 3);
        }
        else
        {
            adventureID = GameStatus.Instance._selectedAdventure.GetValueOrDefault();
        }

        BadgeManager.Instance.UnlockBadges(adventureID);

        List<Badge> unlockedBadges = new List<Badge>();
        if (BadgeManager.Instance.HasUnlockedBadges())
        {
            unlockedBadges = BadgeManager.Instance.GetUnlockedBadges();
            if (GameStatus.Instance.CurrentGameMode == GameMode.BonusOnly)
            {
                GameStatus.Instance.BonusOnlySummaryTracker.AddUnlockedBadges(unlockedBadges);
            }
            else
            {
                GameStatus.Instance.TrekSummaryTracker.AddUnlockedBadges(unlockedBadges);
            }
            foreach (Badge badge in unlockedBadges)
            {
                // Check to see if this is the first time unlocking the badge before saving the unlock data
                if (GameStatus.Instance.BadgeTracker.IsBadgeUnlocked(badge._badgeID) == false)
                {
                    // The event attribute is the badge ID's last decimal digit plus one, so badge
                    // 23 gives attribute value 4.
                    LocalyticsSystem.TagEvent(LocalyticsUtils.GetBadgeUnlockedEventFromAdventure(GameStatus.Instance._selectedAdventure.GetValueOrDefault()),
                                              (LocalyticsAttributes)((int)badge._badgeID % 10 + 1), "Complete");
                }

                GameStatus.Instance.BadgeTracker.UnlockBadge(badge._badgeID);
                Debug.Log(badge._badgeID + " unlocked: " + badge._description);
            }
        }
    }

    /// <summary>
    /// Uses the same adventure derivation as DoBadgeReward. A newly unlocked bonus game is
    /// unlocked, saved and added to the mode's summary, but none of this happens when
    /// Utils.IsCurrentEditorScene returns true.
    /// </summary>
    private void DoBonusGameUnlock()
    {
        AdventureID adventureID;
        if (GameStatus.Instance.CurrentGameMode == GameMode.BonusOnly)
        {
            adventureID = (AdventureID)((int)_bonusID / 3);
        }
        else
        {
            adventureID = GameStatus.Instance._selectedAdventure.GetValueOrDefault();
        }
        
        GameStatus.Instance.BonusGameManager.CheckNewBonusGameUnlockedInAdventure(adventureID);
        if (GameStatus.Instance.BonusGameManager.NewUnlockedBonusID != null && !Utils.IsCurrentEditorScene())
        {
            GameStatus.Instance.BonusGameManager.UnlockBonusGame(GameStatus.Instance.BonusGameManager.NewUnlockedBonusID.Value);
            GameStatus.Instance.BonusGameManager.Save();
            if (GameStatus.Instance.CurrentGameMode == GameMode.BonusOnly)
            {
                GameStatus.Instance.BonusOnlySummaryTracker.AddUnlockedBonusGame(GameStatus.Instance.BonusGameManager.NewUnlockedBonusID.Value);
            }
            else
            {
                GameStatus.Instance.TrekSummaryTracker.AddUnlockedBonusGame(GameStatus.Instance.BonusGameManager.NewUnlockedBonusID.Value);
            }
        }
    }

    /// <summary>
    /// Moves to LoadingNextScene, so ContinueButton can no longer act. It then stops the extra
    /// track if playing, commits pending saves, and starts the coroutine that loads the next scene.
    /// </summary>
    private void _PrepareToLoadNextLevel()
    {
        gState = GameState.LoadingNextScene;
        if (!string.IsNullOrEmpty(_bgmExtra._name) && AudioManager.Instance.IsCurrentlyPlaying(_bgmExtra._name)) AudioManager.Instance.StopSound(_bgmExtra._name);
        SaveRepository.Instance.Commit();
        StartCoroutine(StopBGMAndLoadLevel());
    }

    /// <summary>
    /// Success moves on. The three known tournament errors show a one-button notice whose button
    /// also moves on; any other status offers a choice to cancel and move on, or retry.
    /// </summary>
    private void _HandlePostTournamentScore(NetMessages.Status status)
    {
        Debug.Log("_HandlePostTournamentScore status = " + status);
        NetworkIndicator.Instance.Hide();
        if (status == NetMessages.Status.SUCCESS)
        {
            _PrepareToLoadNextLevel();
        }
        else
        {
            ConfirmationPopup popup = null;
            
            switch (status)
            {
                case NetMessages.Status.TOURNAMENT_NOT_ENTER:
                    popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
                    popup.SetupPopup("We're sorry.  There was a problem submitting your tournament score.  We have no record of you entering this tournament.",
                                   TournamentSystem.ConfirmOkayString, _ConfirmationExitCallback);
                    break;
                    
                case NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
                    popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
                    popup.SetupPopup("We're sorry.  There was a problem submitting your tournament score.  We have no record of this tournament on our server.",
                                   TournamentSystem.ConfirmOkayString, _ConfirmationExitCallback);
                    break;

                case NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
                    popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
                    popup.SetupPopup("We're sorry.  There was a problem submitting your tournament score.  The tournament has ended.  Please try a new tournament.",
                                   TournamentSystem.ConfirmOkayString, _ConfirmationExitCallback);
                    break;
                    
                default:
                    popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
                    popup.SetupPopup("We're sorry.  There was a problem submitting your tournament score.  Would you like to try again?",
                                   TournamentSystem.ConfirmCancelString, _ConfirmationExitCallback,
                                   TournamentSystem.ConfirmRetryString, _ConfirmationRetryCallback);
                    break;
            }
        }
    }

    /// <summary>
    /// Success clears the selections and returns to the main menu. Failure offers a choice to
    /// cancel, which loads the next scene through _PrepareToLoadNextLevel, or retry.
    /// </summary>
    private void _HandleUpdateAmpProgress(NetMessages.Status status)
    {
        NetworkIndicator.Instance.Hide();
        if (status == NetMessages.Status.SUCCESS)
        {
            GameStatus.Instance._selectedAdventure = null;
            GameStatus.Instance._selectedTrek = null;
            GameStatus.Instance._selectedBonus = null;
            Application.LoadLevel("MainMenu");
        }
        else
        {
            ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton",
                                                               typeof(ConfirmationPopup))) as ConfirmationPopup;
            popup.SetupPopup("We're sorry.  There was a problem submitting your score.  Would you like to try again?", AmpSystem.ConfirmCancelString, _ConfirmationExitCallback,
                           AmpSystem.ConfirmRetryString, _ConfirmationRetryCallback);
        }
    }

    /// <summary>
    /// Resends the request matching the current mode. Any other mode simply moves on.
    /// </summary>
    private void _ConfirmationRetryCallback()
    {
        if (GameStatus.Instance.CurrentGameMode == GameMode.Tournament)
        {
            PowerUpID? powerUp = (GameStatus.Instance.Player.IsUsingPowerUps ?
                                  (PowerUpID?)GameStatus.Instance.Player.GetPowerUps()[0] : null);
            NetworkIndicator.Instance.Show(string.Empty, string.Empty);
            NetworkAccount.Instance.TournamentSystem.PostTournamentScore(_HandlePostTournamentScore,
                                                                         (uint)GameStatus.Instance.Player.GetSelectedAdventureStats().GetScore(),
                                                                         powerUp);
            Utils.SetActive(_continueButton, false);
        }
        else if (GameStatus.Instance.CurrentGameMode == GameMode.AsyncChallenge)
        {
            NetworkIndicator.Instance.Show(string.Empty, string.Empty);
            NetworkAccount.Instance.AmpSystem.UpdateProgress(new AmpSessionData((uint)(_stats.ScoreBeforeBonus + _stats.BonusScore), GameStatus.Instance.Replay), 
                                                             _HandleUpdateAmpProgress);
            Utils.SetActive(_continueButton, false);
        }
        else
        {
            _PrepareToLoadNextLevel();
        }
    }

    private void _ConfirmationExitCallback()
    {
        _PrepareToLoadNextLevel();
    }
}
