/*
 * Flickers a light between random intensities for a set duration. Every _toggleDuration seconds
 * the light snaps to the current target and a new target is picked. Between those steps the
 * intensity lerps from the previous value toward the target. The last step before the duration
 * ends targets zero, and Stop can restore the start intensity.
 */
using UnityEngine;

/// <summary>
/// Randomly flickers the intensity of a light for a given duration.
/// </summary>
public class LightIntensityRandomController : IController
{
    private Light _light;
    private float _startIntensity;
    private float _maxIntensity;
    private float _duration;
    private float _timeSpent;
    private float _toggleTime;
    private float _intensityTime;
    private float _randomIntensity;
    private float _previousIntensity;
    private bool _endAtStartIntensity;
    /// <summary>
    /// Step length in seconds; it also scales the lerp progress.
    /// </summary>
    private float _toggleDuration = 0.1f;

    public LightIntensityRandomController(ControllerManager context, Light light, float startIntensity, float maxIntensity, float duration, bool endAtStartIntensity)
        : base(context)
    {
        _startIntensity = startIntensity;
        _maxIntensity = maxIntensity;
        _light = light;
        _duration = duration;
        _timeSpent = 0f;
        _toggleTime = 0f;
        _intensityTime = 0f;
        _endAtStartIntensity = endAtStartIntensity;
    }

    protected override void StartImpl()
    {
        // The first step fades from the start intensity up to the maximum.
        _randomIntensity = _maxIntensity;
        _previousIntensity = _startIntensity;
        _toggleTime = 0;
        _intensityTime = 0;
    }

    protected override float UpdateImpl(float availableTime)
    {
        _timeSpent += availableTime;
        _toggleTime += availableTime;

        if (_toggleTime >= _toggleDuration)
        {
            _light.intensity = _randomIntensity;
            _previousIntensity = _randomIntensity;

            // Targets zero if the next step would run past the duration, e.g. duration 1 with 0.95
            // spent gives 1.05 ≥ 1.
            if (_timeSpent + _toggleDuration >= _duration)
            {
                _randomIntensity = 0f;
            }
            else if (_previousIntensity >= _maxIntensity * 0.75f)
            {
                _randomIntensity = Random.Range(_maxIntensity * 0.35f, _previousIntensity);
            }
            else
            {
                _randomIntensity = Random.Range(_previousIntensity, _maxIntensity);
            }

            _toggleTime = 0f;
            _intensityTime = 0f;
        }
        else
        {
            // Uses the progress gathered before this update, then advances it by a fraction of a
            // step, e.g. 0.02 / 0.1 = 0.2. Mathf.Lerp clamps progress past 1.
            _light.intensity = Mathf.Lerp(_previousIntensity, _randomIntensity, _intensityTime);
            _intensityTime += availableTime / _toggleDuration;
        }

        return availableTime;
    }

    protected override void StopImpl()
    {
        if (_endAtStartIntensity)
        {
            _light.intensity = _startIntensity;
        }
    }

    protected override bool IsDoneImpl()
    {
        return _timeSpent >= _duration;
    }
}
