/*
 * Runs round transitions for an endless windmill bonus game that gives no time bonus per hit. The
 * first round refills the remaining time and sets the target total. Each later round fades to
 * black and always advances the camera. It speeds up the windmill blades and fan groups found in
 * the scene, adds 60% of the infinite-play total to the remaining time, and revives the targets
 * before fading back in.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BonusGameEndlessWindmill : BonusGameEndless
{
    public BonusFadeInOut _fadeInOut;

    /* GameObject Function*/
    public void Start()
    {
        _fadeInOut.Show(false);
    }

    /// <summary>
    /// Time is added per round in GenerateNewIEntities instead.
    /// </summary>
    public override void AddTargetHitTimeBonus()
    {
        //no time bonus, so disable on purpose
    }

    public override IEnumerator GenerateNewIEntities()
    {
        if(_targetsTotal == 0)
        {
            _bonusGameState.SetTimeRemaining(_bonusGameState._infinitePlayTimeTotal);

            _targetsTotal += _targetsTotalEachRound;
        }
        else
        {
            _targetsTotal += _targetsTotalEachRound;

            _swipePaused = true;

            _fadeInOut.Show(true);
            _fadeInOut.FadeInBlack();

            yield return new WaitForSeconds(0.75f);

            // Unlike the other variants, this advances the camera whatever its current index.
            _bonusGameState.NextCamera();

            SpeedUpIEntities(_speedIncrePercent, _launchTimeDecrePercent);

            // For example, a total of 60 with 5 seconds left gives 5 + 36 = 41.
            _bonusGameState.SetTimeRemaining( _bonusGameState.TimeRemaining() + _bonusGameState._infinitePlayTimeTotal * 0.6f);

            foreach( IEntity ie in _bonusGameState._playingIEntities)
            {
                Target newTarget;
                if(null != (newTarget = ie.GetComponent<Target>()))
                {
                    newTarget.OnRevive();
                    ie.Activate();
                }
            }

            yield return new WaitForSeconds(0.05f); //Delay still required for override targets to update correctly
			
            _fadeInOut.FadeOutBlack();

            yield return new WaitForSeconds(0.75f);

            _fadeInOut.Show(false);

            _swipePaused = false;
        }

        yield return null;

        // Cleared only after one more frame has passed.
        _generatingNewIEntities = false;
    }

    public override void ResetCameraSpecialCase()
    {
        _bonusGameState.SetCameraIndex(0);
        ActiveCamera(0);
    }

    protected void SpeedUpIEntities(float speedupPercent, float launchPecrent)
    {
        // Blades get the speed percentage and fan groups get the launch percentage.
        WindmillTurnEntity[] windmillPieces = FindObjectsOfType(typeof(WindmillTurnEntity)) as WindmillTurnEntity[];
        foreach(var piece in windmillPieces)
        {
            piece.SpeedUp(speedupPercent);
        }

        WindmillFanGroup[] windmillFans = FindObjectsOfType(typeof(WindmillFanGroup)) as WindmillFanGroup[];
        foreach(var piece in windmillFans)
        {
            piece.SpeedUp(launchPecrent);
        }

        // An error is logged only when no blades are found; a scene with no fans gives no error.
        if(windmillPieces.Length == 0)
        {
            Debug.LogError("Not finding the windmill blades");
        }
    }
}
