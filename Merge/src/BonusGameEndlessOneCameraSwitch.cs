/*
 * Runs round transitions for an endless bonus game that switches cameras on a timed schedule.
 * Start copies the initial switch times, and later rounds use that copy to rebuild the schedule.
 * The first round only starts the base class's generation coroutine. Later rounds pause swiping,
 * fade to black, and advance the camera if it is not on index 0. They then restart the schedule
 * from the current timer, start the base coroutine and fade back in.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BonusGameEndlessOneCameraSwitch : BonusGameEndless
{
    protected List<float> _originalCameraSwitchTimes;
    public BonusFadeInOut _fadeInOut;

    /* GameObject Function*/
    private void Start()
    {
        SaveDefaultCameraSwitchTimes();
        _fadeInOut.Show(false);
    }

    public override IEnumerator GenerateNewIEntities()
    {
        if(_targetsTotal != 0)
        {
            _swipePaused = true;

            _fadeInOut.Show(true);
            _fadeInOut.FadeInBlack();

            yield return new WaitForSeconds(0.75f);

            if(_bonusGameState.GetCameraIndex() != 0)
            {
                _bonusGameState.NextCamera();

                for( int i = 0; i < _bonusGameState._cameraSwitchTimes.Length; ++i)
			    {
                    // Scales each original time by _launchTime and offsets it from the current
                    // timer. For example, a timer of 10, an original time of 2.0 and a _launchTime
                    // of 0.8 give 11.6.
                    _bonusGameState._cameraSwitchTimes[i] =_bonusGameState.GetCameraSwitchTimer() + _originalCameraSwitchTimes[i] * _launchTime;
			    }
            }

            CallBase();

            yield return new WaitForSeconds(0.05f); //Delay still required for override targets to update correctly

            _fadeInOut.FadeOutBlack();

            yield return new WaitForSeconds(0.75f);

            _fadeInOut.Show(false);

            _swipePaused = false;
        }
        else
        {
            CallBase();
        }

        yield return null;
    }

    private void CallBase()
    {
        // The base coroutine runs on its own, so this coroutine does not wait for it to finish.
        StartCoroutine(base.GenerateNewIEntities());
    }

    protected void SaveDefaultCameraSwitchTimes()
    {
         // Must run before any later round reads _originalCameraSwitchTimes, which is why Start
         // calls it.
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
