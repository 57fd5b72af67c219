/*
 * Drives the round loop of an endless bonus game on top of a shared BonusGameState. When the hit
 * count reaches the running target total, the game speeds up, shortens the launch interval and
 * runs a coroutine that clones or resets entities for the next round. Subclasses override the
 * check, the generation coroutine and the camera reset, and they use the camera helpers here.
 * Awake must run before any check because it turns the serialized target count into the per-round
 * count.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BonusGameEndless : MonoBehaviour
{
    public BonusGameState _bonusGameState;
    /// <summary>
    /// Serialized as the per-round count; after Awake it is the cumulative number of targets
    /// required so far.
    /// </summary>
    public int _targetsTotal;
    protected int _targetsTotalEachRound;
    public float _targetHitBonus = 1.0f;
    protected float _targetSpeed = 1.0f;
    protected float _speedMultiplier = 1.0f;
    public bool _swipePaused = false;
    public float _speedIncrePercent = 0.25f;
    protected float _launchTime = 1.0f;
    public float _launchTimeDecrePercent = 0.25f;
    /// <summary>
    /// Keeps a second generation coroutine from starting while one runs; the base coroutine clears
    /// it one frame after finishing.
    /// </summary>
    protected bool _generatingNewIEntities = false;
    public bool _stopTimeDuringCameraMove = true;

    public float SpeedIncrePercent
    {
        get
        { return _speedIncrePercent;}

        set
        { _speedIncrePercent = value; }
    }

    public float LaunchTimeDecrePercent
    {
        get
        { return _launchTimeDecrePercent; }

        set
        { _launchTimeDecrePercent = value; }
    }

    public int TargetsTotalEachRound
    {
        get
        { return _targetsTotalEachRound;}
    }

    protected void Awake()
    {
        _targetsTotalEachRound = _targetsTotal;
        _targetsTotal = 0;
    }

    /// <summary>
    /// The multiplier grows linearly and speed is its reciprocal: with 0.25, 1.0 becomes 1.25
    /// (speed 0.8), then 1.5 (about 0.667).
    /// </summary>
    public void IncreaseSpeed()
    {
        _speedMultiplier += _speedIncrePercent;
        _targetSpeed = 1.0f / (_speedMultiplier);
    }

    public void IncreaseLaunchTime()
    {
        // Shrinks geometrically: with 0.25, launch time goes 1.0, 0.75, 0.5625.
        _launchTime *= 1.0f - _launchTimeDecrePercent;
    }

    public virtual void CheckGenerateNewIEntities()
    {
        // Because Awake leaves the total at zero, the first check with no hits starts round one.
        if (_bonusGameState.TotalTargetsHit() == _targetsTotal && !_generatingNewIEntities)
        {
            _generatingNewIEntities = true;
            IncreaseSpeed();
            IncreaseLaunchTime();
            StartCoroutine(GenerateNewIEntities());
        }
    }

    public virtual void AddTargetHitTimeBonus()
    {
        _bonusGameState.SetTimeRemaining(_bonusGameState.TimeRemaining() + _targetHitBonus);
    }

    public virtual IEnumerator GenerateNewIEntities()
    {
        // Captures speed and launch time once so every entity in this pass gets the same values.
        float playersTargetSpeed = _targetSpeed;
        float playersLaunchTime = _launchTime;
        foreach (IEntity ie in _bonusGameState._playingIEntities)
        {
            if(ie.GetComponent<Target>())
            {
                IEntity newIEntitiesCopy = Instantiate(ie) as IEntity;
                // The copy is parented first so its copied local position, scale and rotation are
                // relative to the same parent as the original's.
                Utils.SetChild(ie.transform.parent.gameObject, newIEntitiesCopy.gameObject);
                newIEntitiesCopy.transform.localPosition = ie.transform.localPosition;
                newIEntitiesCopy.transform.localScale = ie.transform.localScale;
                newIEntitiesCopy.transform.localRotation = ie.transform.localRotation;
                if (newIEntitiesCopy.GetComponent<BonusEntity>())
                {
                    newIEntitiesCopy.GetComponent<BonusEntity>().SetBonusGameState(_bonusGameState);
                    newIEntitiesCopy.GetComponent<BonusEntity>().SpeedUp(playersTargetSpeed, playersLaunchTime);
                }
                newIEntitiesCopy.Activate();
            }
            else if(ie.GetComponent<BonusEntity>())
            {
                BonusEntity eEntity = ie.GetComponent<BonusEntity>();
                eEntity.SpeedUp(playersTargetSpeed, playersLaunchTime);
                eEntity.Reset();
            }
        }
        // With five targets per round the total goes 5, 10, 15, and the stats record the same
        // value.
        _targetsTotal += _targetsTotalEachRound;
        _bonusGameState._stats.TargetsTotal = _targetsTotal;
        yield return null;
        _generatingNewIEntities = false;
    }

    public virtual void ResetCameraSpecialCase()
    {
    }

    protected IEnumerator AnimateCamerasReversed()
    {
        int numCameras = _bonusGameState._mainCameras.Length;
        int cameraIndex = numCameras - 1;
        Animation cAnimation = null;
        cAnimation = _bonusGameState._mainCameras[cameraIndex].transform.parent.animation;
        foreach (AnimationState anim in cAnimation)
        {
            // Speeds are negated in place and each state starts at its end, so the last camera's
            // clip plays backwards from its final frame before the view returns to camera 0.
            anim.speed *= -1.0f;
            anim.time = anim.length;
        }
        cAnimation.Play();
        while (cAnimation.isPlaying)
        {
            yield return new WaitForSeconds(0.25f);
        }
        _bonusGameState.ResetCamera();
        ActiveCamera(0);
        yield return null;
    }

    protected void ActiveCamera(int activeCameraIndex)
    {
        // An index outside the array leaves every camera inactive.
        for (int i = 0; i < _bonusGameState._mainCameras.Length; i++)
        {
            if (i == activeCameraIndex)
            {
                _bonusGameState._mainCameras[i].gameObject.SetActive(true);
                continue;
            }
            _bonusGameState._mainCameras[i].gameObject.SetActive(false);
        }
    }

    public void IncreaseTargetTotal(int numOfIncrease)
    {
        _targetsTotal += numOfIncrease;
    }
}
