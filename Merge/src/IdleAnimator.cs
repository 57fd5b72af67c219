/*
 * Cycles a stationary animal through a fixed loop of poses: down, then up-left or up-right, then
 * left or right, then back to down through down-left or down-right. A state changes only when its
 * clip finishes. The three resting poses (down, left, right) repeat until a random hold of 3 to 10
 * seconds has passed.
 */
using System;
using UnityEngine;

public class IdleAnimator : Animator
{
    private const float _minStateTime = 3f;
    private const float _maxStateTime = 10f;

    public AnimatorState _down;
    public AnimatorState _left;
    public AnimatorState _right;
    public AnimatorState _upLeft;
    public AnimatorState _upRight;
    public AnimatorState _downLeft;
    public AnimatorState _downRight;
    
    AnimatorState _currentState;

    private float _stateTimer;
    /// <summary>
    /// The first hold is the minimum of 3 seconds; a new hold is drawn each time a resting pose is
    /// left.
    /// </summary>
    private float _stateTime = _minStateTime;

    // Use this for initialization
    protected override void Start()
    {
        base.Start();
        _currentState = _down;
        _currentState.Play();
        _currentState.RandomizePosition();
    }

    // Update is called once per frame
    protected override void Update()
    {
        base.Update();

        if (_currentState.IsDone())
        {
            _currentState = GetNextState();
            _currentState.Play();
        }

        // This timer runs across every state and resets only when a resting pose is left, so time
        // spent in transition clips also counts toward the next hold.
        _stateTimer += Time.deltaTime;
    }

    AnimatorState GetNextState()
    {
        if (_currentState == _down || _currentState == _left || _currentState == _right)
        {
            if (_stateTimer > _stateTime)
            {
                _stateTimer = 0f;
                _stateTime = UnityEngine.Random.Range(_minStateTime, _maxStateTime);

                if (_currentState == _down)
                {
                    return UnityEngine.Random.value > 0.5f ? _upLeft : _upRight;
                }
                if (_currentState == _left)
                {
                    return _downLeft;
                }
                if (_currentState == _right)
                {
                    return _downRight;
                }
            }
        }

        if (_currentState == _upLeft)
        {
            return _left;
        }
        if (_currentState == _upRight)
        {
            return _right;
        }
        if (_currentState == _downLeft || _currentState == _downRight)
        {
            return _down;
        }
        // A resting pose whose hold hasn't expired is returned again, so Play reruns it with a new
        // random clip.
        return _currentState;
    }
}
