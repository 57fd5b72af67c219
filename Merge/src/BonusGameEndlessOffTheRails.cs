/*
 * Runs the round transitions for an endless bonus game. The first call, made while the target
 * total is still zero, refills the remaining time to the full infinite-play total, sets the
 * round's target count and activates every playing entity without a fade. Each later call pauses
 * swiping and fades to black. It then speeds up, revives and reactivates each entity that has a
 * Target component, rewinds the camera rig animation, raises each camera's animation speed and
 * replays it before fading back in.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BonusGameEndlessOffTheRails : BonusGameEndless
{
    public BonusFadeInOut _fadeInOut;

    public BonusGameEndlessOffTheRails()
    {
    }

    /* GameObject Function */
    public void Start()
    {
        _fadeInOut.Show(false);
    }

    public override IEnumerator GenerateNewIEntities()
    {
        // A zero total means no round has been generated yet.
        if(_targetsTotal == 0)
        {
            _bonusGameState.SetTimeRemaining(_bonusGameState._infinitePlayTimeTotal);
            _targetsTotal += _targetsTotalEachRound;

            foreach( IEntity ie in _bonusGameState._playingIEntities)
            {
                ie.Activate();
            }
        }
        else
        {
            _targetsTotal += _targetsTotalEachRound;

            // Swiping stays paused until the fade back in has finished.
            _swipePaused = true;

            _fadeInOut.Show(true);
            _fadeInOut.FadeInBlack();

            yield return new WaitForSeconds(0.75f);

            foreach (IEntity ie in _bonusGameState._playingIEntities)
            {
                // Entities without a Target component are skipped entirely: they are neither sped
                // up nor reactivated.
                Target newTarget = ie.GetComponent<Target>();

                if(null != newTarget)
                {
                    if(null != ie as BonusEntity)
                    {
                        BonusEntity bonusEntity = ie as BonusEntity;
                        bonusEntity.SpeedUp(_targetSpeed, _launchTime);
                    }

                    newTarget.OnRevive();
                    ie.Activate();
                }
            }

            yield return new WaitForSeconds(0.05f); //Delay still required for override targets to update correctly

            _fadeInOut.FadeOutBlack();

            // Only the first camera's parent Animation is rewound and replayed, although every
            // camera's AnimationSpeed is adjusted below.
            Animation anim = _bonusGameState._mainCameras[0].transform.parent.GetComponent<Animation>();
            anim.Rewind();

            yield return new WaitForSeconds(0.75f);

            for(int i = 0; i < _bonusGameState._mainCameras.Length; ++i)
            {
                AnimationSpeed animSpeed = _bonusGameState._mainCameras[i].transform.parent.GetComponent<AnimationSpeed>();			
			    if ( animSpeed )
			    {
				    // The speed grows by the fraction _targetSpeed falls short of 1. For example,
				    // _speed 1.0 and _targetSpeed 0.8 give 1.0 + 1.0 × 0.2 = 1.2, and a
				    // _targetSpeed of 1.0 leaves it unchanged.
				    float speed = (animSpeed._speed + animSpeed._speed * (1.0f - _targetSpeed));
				    animSpeed.SetAnimationSpeed( speed  );
			    }
            }

            anim.Play();

            _fadeInOut.Show(false);

            _swipePaused = false;
        }

        yield return null;

        // Cleared one frame after the final yield, so a new generation can only start after that.
        _generatingNewIEntities = false;
    }

    public override void ResetCameraSpecialCase()
    {
        // Returns both the stored camera index and the active camera to index 0.
        _bonusGameState.SetCameraIndex(0);
        ActiveCamera(0);
    }
}
