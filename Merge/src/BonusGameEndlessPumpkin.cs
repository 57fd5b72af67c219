/*
 * Runs round transitions for an endless bonus game. A new round starts once the hit count reaches
 * the target total. The check sets the generating flag before starting the coroutine, so it cannot
 * start twice, and it raises speed and launch time first. Later rounds fade to black, then speed
 * up and reset every BonusEntity, revive the targets and advance the camera if it is not on index
 * 0. A Truck is held back and activated only after the fade-in and the resumption of swiping.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BonusGameEndlessPumpkin : BonusGameEndless
{
    public BonusFadeInOut _fadeInOut;

    /* GameObject Function*/
    public void Start()
    {
        _fadeInOut.Show(false);
    }

    public override void CheckGenerateNewIEntities()
    {
        // For example, a total of 10 and 10 hits start a new round, but only if no generation is
        // already running.
        if(_targetsTotal == _bonusGameState.TotalTargetsHit() && !_generatingNewIEntities)
        {
            _generatingNewIEntities = true;

            IncreaseSpeed();
            IncreaseLaunchTime();
            StartCoroutine(GenerateNewIEntities());
        }
    }

    public override IEnumerator GenerateNewIEntities()
    {
        // The old total is kept because the total is raised before the branch, and only a first
        // round (old total 0) skips the fade.
        int _oldTargetsTotal = _targetsTotal;
        _targetsTotal += _targetsTotalEachRound;

        if(_oldTargetsTotal != 0)
        {
            _swipePaused = true;

            _fadeInOut.Show(true);
            _fadeInOut.FadeInBlack();

            yield return new WaitForSeconds(0.75f);

            Truck truck = null;

            foreach( IEntity ie in _bonusGameState._playingIEntities)
            {
                Truck tempTruck = null;
                BonusEntity be = null;
                Target newTarget = null;

                // Entities that are not BonusEntity are skipped entirely.
                if(null != (be = ie as BonusEntity))
                {
                    be.SpeedUp(_targetSpeed, _launchTime);

                    be.Reset();

                    if(null != (tempTruck = ie as Truck)) //Needs to activate last due to truck catching uninitialized cups on truck.Launch()
                    {
                        // If several Trucks are playing, only the last one found is kept and
                        // activated.
                        truck = tempTruck;
                    }
                    else if(null != (newTarget = ie.GetComponent<Target>()))
                    {
                        newTarget.OnRevive();
                        ie.Activate();
                    }

                }
            }

            if(_bonusGameState.GetCameraIndex() != 0)
            {
                _bonusGameState.NextCamera();
            }

            yield return new WaitForSeconds(0.05f); //Delay still required for override targets to update correctly

            _fadeInOut.FadeOutBlack();

            yield return new WaitForSeconds(0.75f);

            _fadeInOut.Show(false);

            _swipePaused = false;

            // Activated only after the screen is visible and swiping has resumed.
            if(truck != null)
            {
                truck.Activate();
            }
        }

        _generatingNewIEntities = false;

        yield return null;
    }
}
