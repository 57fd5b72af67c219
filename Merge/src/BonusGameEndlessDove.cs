/*
 * Endless dove mode whose rounds begin once the current camera's path animation has stopped and
 * every target is hit. Each round after the first raises the path speed by the percent, replays
 * that path at the new speed and then runs the base cloning coroutine.
 */
using UnityEngine;
using System.Collections;

public class BonusGameEndlessDove : BonusGameEndless
{
    private int _round;

	void Start () 
    {
	}

    public override void CheckGenerateNewIEntities()
    {
        if (!_bonusGameState._mainCameras[_bonusGameState.GetCameraIndex()].transform.parent.animation.isPlaying && _bonusGameState.TotalTargetsHit() == _targetsTotal)
        {
            IncreaseSpeed();
            IncreaseLaunchTime();
            StartCoroutine(GenerateNewIEntities());
        }
    }

    public override IEnumerator GenerateNewIEntities()
    {
        if (_round != 0)
        {
            // Compounds: with 0.25, a speed of 1.0 becomes 1.25, then 1.5625.
            _bonusGameState._pathSpeed += _bonusGameState._pathSpeed * _speedIncrePercent;
        }
        else
	    {
            _round++;
	    }

	    _bonusGameState._mainCameras[_bonusGameState.GetCameraIndex()].transform.parent.animation.Play();
        foreach (AnimationState animState in _bonusGameState._mainCameras[_bonusGameState.GetCameraIndex()].transform.parent.animation) 
	    {
		    animState.speed = _bonusGameState._pathSpeed;
	    }
	    
	    CallBase();
	
	    yield return null;
    }

    private void CallBase()
    {
        StartCoroutine(base.GenerateNewIEntities());
    }
}
