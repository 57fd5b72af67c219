/*
 * Flickers between two game objects for a set duration, beginning with the other object shown.
 * Each update adds to two clocks. Once the toggle clock reaches 0.15 seconds, a random draw
 * decides which object is active, and Stop can restore the start object.
 */
using UnityEngine;

/// <summary>
/// Randomly switches between two game objects for a given duration.
/// </summary>
public class GameObjectRandomToggleController : IController
{
    private GameObject _startObject;
    private GameObject _otherObject;
    private float _duration;
    private float _timeSpent;
    private float _toggleTime;
    private bool _endOnStartObject;

    public GameObjectRandomToggleController(ControllerManager context, GameObject startObject, GameObject otherObject, float duration, bool endOnStartObject)
        : base(context)
    {
        _startObject = startObject;
        _otherObject = otherObject;
        _duration = duration;
        _timeSpent = 0f;
        _toggleTime = 0f;
        _endOnStartObject = endOnStartObject;
    }

    protected override void StartImpl()
    {
        Utils.SetActive(_startObject, false);
        Utils.SetActive(_otherObject, true);
        _toggleTime = 0;
    }

    protected override float UpdateImpl(float availableTime)
    {
        _timeSpent += availableTime;
        _toggleTime += availableTime;

        // Checked once per update, so the real interval is at least 0.15 seconds and depends on
        // frame length; resetting to zero drops any excess.
        if (_toggleTime >= 0.15f)
        {
            // Random.Range on ints excludes the upper bound, so rand is 0 to 99. Values 0 to 60
            // (61 of the 100) show the other object.
            int rand = Random.Range(0, 100);
            if (rand <= 60)
            {
                Utils.SetActive(_startObject, false);
                Utils.SetActive(_otherObject, true);
            }
            else
            {
                Utils.SetActive(_startObject, true);
                Utils.SetActive(_otherObject, false);
            }
            _toggleTime = 0f;
        }

        return availableTime;
    }
    protected override void StopImpl()
    {
        // Without the flag, whichever object was last chosen stays visible.
        if (_endOnStartObject)
        {
            Utils.SetActive(_startObject, true);
            Utils.SetActive(_otherObject, false);
        }
    }
    protected override bool IsDoneImpl()
    {
        // _timeSpent gathers all time passed to Update since construction.
        return _timeSpent >= _duration;
    }
}
