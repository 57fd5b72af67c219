/*
 * Runs round transitions for an endless bonus game that gives no time bonus per hit and instead
 * adds time each round. The first round refills the remaining time and revives all targets. Later
 * rounds fade to black and add half the infinite-play total to the remaining time. If the camera
 * is not on index 0, they advance it and rebuild the switch schedule from the copy saved in Start.
 * They then revive the targets and fade back in. Both paths raise the target total at the end and
 * clear the generating flag before the last yield.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BonusGameEndlessPappys : BonusGameEndless
{
    protected List<float> _originalCameraSwitchTimes;
    public BonusFadeInOut _fadeInOut;

    /* GameObject Function*/
    private void Start()
    {
        SaveDefaultCameraSwitchTimes();
        _fadeInOut.Show(false);
    }

    public override void AddTargetHitTimeBonus()
    {
        //no time bonus, so disable on purpose
    }

    public override IEnumerator GenerateNewIEntities()
    {
        if(_targetsTotal == 0)
        {
            _bonusGameState.SetTimeRemaining(_bonusGameState._infinitePlayTimeTotal);

            // The first round revives targets here with no fade or pause.
            ResetTargets();
        }
        else
        {
            _swipePaused = true;

            _fadeInOut.Show(true);
            _fadeInOut.FadeInBlack();

            yield return new WaitForSeconds(0.75f);

            // For example, a total of 60 with 12 seconds left gives 12 + 30 = 42.
            _bonusGameState.SetTimeRemaining( _bonusGameState.TimeRemaining() + _bonusGameState._infinitePlayTimeTotal * 0.5f );

            if(_bonusGameState.GetCameraIndex() != 0)
            {
                _bonusGameState.NextCamera();

                for( int i = 0; i < _bonusGameState._cameraSwitchTimes.Length; ++i)
			    {
                    // With a timer of 5, an original time of 3 and a _launchTime of 0.5, the
                    // switch moves to 6.5.
                    _bonusGameState._cameraSwitchTimes[i] =_bonusGameState.GetCameraSwitchTimer() + _originalCameraSwitchTimes[i] * _launchTime;
			    }
            }

            ResetTargets();

            yield return new WaitForSeconds(0.05f); //Delay still required for override targets to update correctly

            _fadeInOut.FadeOutBlack();

            yield return new WaitForSeconds(0.75f);

            _fadeInOut.Show(false);

            _swipePaused = false;
        }

        // The total is raised after either branch, so the first round sets it to
        // _targetsTotalEachRound.
        _targetsTotal += _targetsTotalEachRound;
        _generatingNewIEntities = false;

        yield return null;
    }

    /// <summary>
    /// Revives and activates only the entities that have a Target component. Unlike the other
    /// variants, it changes no speeds.
    /// </summary>
    private void ResetTargets()
    {
        foreach( IEntity ie in _bonusGameState._playingIEntities)
        {
            Target newTarget;
            if(null != (newTarget = ie.GetComponent<Target>()))
            {
                newTarget.OnRevive();
                ie.Activate();
            }
        }
    }

    protected void SaveDefaultCameraSwitchTimes()
    {
         _originalCameraSwitchTimes = new List<float>();
         for( int i = 0; i < _bonusGameState._cameraSwitchTimes.Length; ++i)
         {
            _originalCameraSwitchTimes.Add(_bonusGameState._cameraSwitchTimes[i]);
         }
    }

    public override void ResetCameraSpecialCase()
    {
        _bonusGameState.SetCameraIndex(0);
        ActiveCamera(0);
    }
}
