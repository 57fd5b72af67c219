/*
 * Endless clockwork mode where a round ends on the last camera once every target is hit or the
 * switch timer passes the last switch time. Targets left unhit are then charged as misses with a
 * penalty. Each new round rescales the camera switch times from the values captured at Start,
 * speeds up every gear, resets the bullseye groups, revives the targets and advances the camera.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BonusGameEndlessClockwork : BonusGameEndless
{
    private int _round;
    /// <summary>
    /// Copied once so the switch times scale from the originals rather than from already scaled
    /// values: an entry of 10 becomes 7.5 at launch time 0.75, then 5.625 at 0.5625.
    /// </summary>
    protected List<float> _originalCameraSwitchTimes;
	
    void Start()
    {
        _originalCameraSwitchTimes = new List<float>();

        for(int i = 0; i < _bonusGameState._cameraSwitchTimes.Length; i++)
        {
            _originalCameraSwitchTimes.Add(_bonusGameState._cameraSwitchTimes[i]);
        }
    }

    public override void CheckGenerateNewIEntities()
    {
        if (_bonusGameState.GetCameraIndex() == _bonusGameState._mainCameras.Length - 1 && (_targetsTotal == _bonusGameState.TotalTargetsHit() || _bonusGameState.GetCameraSwitchTimer() > _bonusGameState._cameraSwitchTimes[_bonusGameState._cameraSwitchTimes.Length - 1]))
        {
            IncreaseSpeed();
            IncreaseLaunchTime();
            // With a total of 10 and 7 hits, three misses and three penalties are recorded; if
            // hits exceed the total, the loop does not run.
            int targetDiff = _targetsTotal - _bonusGameState.TotalTargetsHit();
            for(int i = 0; i < targetDiff; i++)
            {
                _bonusGameState.TargetMissed(1);
                _bonusGameState.TargetMissedPanalty();
            }
            StartCoroutine(GenerateNewIEntities());
        }
    }

    public override IEnumerator GenerateNewIEntities()
    {
        _bonusGameState.ResetCameraTimer();
        for(int i = 0; i < _bonusGameState._cameraSwitchTimes.Length; i++)
        {
            _bonusGameState._cameraSwitchTimes[i] = _originalCameraSwitchTimes[i] * _launchTime;
        }

        // The first round skips the gear speed-up and the group reset.
        if (_round != 0)
        {
            SpeedUpIEntities(_speedIncrePercent);
            ResetTargetGroups();
        }

        _targetsTotal += _targetsTotalEachRound;

        foreach (IEntity ie in _bonusGameState._playingIEntities)
        {
            Target newTarget = ie.GetComponent<Target>();
            if (null != newTarget)
            {
                newTarget.OnRevive();
                ie.Activate();
            }
        }

        if (_bonusGameState.GetCameraIndex() == _bonusGameState._mainCameras.Length - 1)
        {
            while (_bonusGameState._mainCameras[_bonusGameState.GetCameraIndex()].transform.parent.animation.isPlaying)
            {
                // Yielding a float waits a single frame in Unity, so this polls every frame until
                // the animation stops.
                yield return 0.25f;
            }
            _bonusGameState.NextCamera();
        }
        _round++;
        yield return null;
    }

    public override void ResetCameraSpecialCase()
    {
        _bonusGameState.SetCameraIndex(0);
        ActiveCamera(0);
    }

    protected void SpeedUpIEntities(float speedupPercent)
    {
        Gear[] gears = FindObjectsOfType(typeof(Gear)) as Gear[];
        foreach (Gear gear in gears)
        {
            gear.SpeedUp(speedupPercent);
        }
        if(gears.Length == 0)
        {
            Debug.LogError("Not finding the gears");
        }
    }

    private void ResetTargetGroups()
    {
        ClockBullseyeGroup[] tGroups = FindObjectsOfType(typeof(ClockBullseyeGroup)) as ClockBullseyeGroup[];
        foreach (ClockBullseyeGroup tGroup in tGroups)
        {
            tGroup.Reset();
        }
    }
}
