/*
 * Chooses a running target's locomotion clip from tracked speed and yaw rate, and a left or right
 * death once Target reports it dead. The checks run in priority order each frame: death, walk,
 * hard turns, ordinary turns, then run. SetState only calls Play when the chosen state differs
 * from the current one.
 */
using UnityEngine;

[RequireComponent(typeof(Target))]
public class BonusAnimalRunAnimator : Animator
{
    public AnimatorMotionState _walk;
    public AnimatorMotionState _run;
    public AnimatorMotionState _turnLeft;
    public AnimatorMotionState _turnRight;
    public AnimatorMotionState _turnLeftHard;
    public AnimatorMotionState _turnRightHard;
    public AnimatorState _dieLeft;
    public AnimatorState _dieRight;

    public float _runningThreshold;
    public float _turnThreshold;
    public float _hardTurnThreshold;

    Target _targetComponent;

    private enum State
    {
        Walk,
        Run,
        TurnLeft,
        TurnRight,
        TurnLeftHard,
        TurnRightHard,
        Dead
    }

    /// <summary>
    /// Starts as null, so the first SetState call always plays.
    /// </summary>
    State? _animationState;

    // Use this for initialization
    protected override void Start()
    {
        base.Start();
        _targetComponent = GetComponent<Target>();
        SetState(State.Run);
    }

    // Update is called once per frame
    protected override void Update()
    {
        base.Update();

        float speed = _velocityTracker.GetSpeed();
        // Only the y component is used, so turning is judged about the y axis; negative values
        // take the left branches.
        float angularVelocity = _velocityTracker.GetAngularVelocity().y;

        if (_targetComponent.IsDead)
        {
            SetState(State.Dead);
        }
        else if (_walk._clips.Length > 0 && speed < _runningThreshold)
        {
            SetState(State.Walk);
        }
        else if (_turnLeftHard._clips.Length > 0 && angularVelocity < -_hardTurnThreshold)
        {
            SetState(State.TurnLeftHard);
        }
        else if (_turnRightHard._clips.Length > 0 && angularVelocity > _hardTurnThreshold)
        {
            SetState(State.TurnRightHard);
        }
        else if (angularVelocity < -_turnThreshold)
        {
            SetState(State.TurnLeft);
        }
        else if (angularVelocity > _turnThreshold)
        {
            SetState(State.TurnRight);
        }
        else
        {
            SetState(State.Run);
        }
    }

    void SetState(State state)
    {
        if (state == _animationState)
        {
            return;
        }

        switch (state)
        {
            case State.Walk:
                _walk.Play();
                break;

            case State.Run:
                _run.Play();
                break;

            case State.TurnLeft:
                _turnLeft.Play();
                break;

            case State.TurnRight:
                _turnRight.Play();
                break;

            case State.TurnLeftHard:
                _turnLeftHard.Play();
                break;

            case State.TurnRightHard:
                _turnRightHard.Play();
                break;

            case State.Dead:
                GetDeathAnimatorState().Play();
                break;
        }

        _animationState = state;
    }

    AnimatorState GetDeathAnimatorState()
    {
        // Only Left selects _dieLeft; every other direction value selects _dieRight.
        if (_targetComponent.LastHit.LeftRightDirection == TargetHit.Direction.Left)
        {
            return _dieLeft;
        }
        return _dieRight;
    }
}
