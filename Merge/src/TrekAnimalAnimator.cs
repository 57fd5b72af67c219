/*
 * Drives an animal's animation from tracked speed and yaw rate. It idles while below
 * _movingThreshold, plays a run-start clip when it first moves, then uses slow run, run, or easy
 * and hard turns, and picks one of eight death clips once Target reports it dead. The rules run in
 * priority order each frame. SetState plays a state only when it differs from the current one, and
 * the state starts as null so the first call always plays.
 */
using UnityEngine;

[RequireComponent(typeof(Target))]
public class TrekAnimalAnimator : Animator
{
    public AnimatorState _idle;
    public AnimatorState _runStart;
    public AnimatorMotionState _runSlow;
    public AnimatorMotionState _run;
    public AnimatorMotionState _turnLeftEasy;
    public AnimatorMotionState _turnRightEasy;
    public AnimatorMotionState _turnLeftHard;
    public AnimatorMotionState _turnRightHard;
    public AnimatorState _dieButtLeft;
    public AnimatorState _dieButtRight;
    public AnimatorState _dieChestLeft;
    public AnimatorState _dieChestRight;
    public AnimatorState _dieStandLeft;
    public AnimatorState _dieStandRight;
    public AnimatorState _dieStomachLeft;
    public AnimatorState _dieStomachRight;

    public float _movingThreshold;
    public float _runningThreshold;
    public float _easyTurnThreshold;
    public float _hardTurnThreshold;

    Target _targetComponent;

    private enum State
    {
        Idle,
        RunStart,
        RunSlow,
        Run,
        TurnLeftEasy,
        TurnRightEasy,
        TurnLeftHard,
        TurnRightHard,
        Dead
    }

    State? _animationState;

    // Use this for initialization
    protected override void Start()
    {
        base.Start();
        _targetComponent = GetComponent<Target>();
        SetState(State.Idle);
        _idle.RandomizePosition();
    }

    // Update is called once per frame
    protected override void Update()
    {
        base.Update();

        float speed = _velocityTracker.GetSpeed();
        float angularVelocity = _velocityTracker.GetAngularVelocity().y;

        if (_targetComponent.IsDead)
        {
            SetState(State.Dead);
        }
        else if (speed < _movingThreshold)
        {
            // Idle repeats itself: a finished idle clip is replayed directly here because SetState
            // ignores a repeat of the same state.
            if (_animationState == State.Idle && _idle.IsDone())
            {
                _idle.Play();
            }
            else
            {
                SetState(State.Idle);
            }
        }
        else if (_animationState == State.Idle)
        {
            SetState(State.RunStart);
        }
        else if (_animationState == State.RunStart)
        {
            // RunStart is held until its clip is half played and then hands over to Run; the speed
            // and turn rules below apply only from the next frame. Dropping below _movingThreshold
            // still returns to Idle at once, because that test comes first.
            if (_runStart.GetNormalizedtime() > 0.5f)
            {
                SetState(State.Run);
            }
        }
        else if (speed < _runningThreshold)
        {
            SetState(State.RunSlow);
        }
        else if (angularVelocity < -_hardTurnThreshold)
        {
            SetState(State.TurnLeftHard);
        }
        else if (angularVelocity > _hardTurnThreshold)
        {
            SetState(State.TurnRightHard);
        }
        else if (angularVelocity < -_easyTurnThreshold)
        {
            SetState(State.TurnLeftEasy);
        }
        else if (angularVelocity > _easyTurnThreshold)
        {
            SetState(State.TurnRightEasy);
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
            case State.Idle:
                _idle.Play();
                break;

            case State.RunStart:
                _runStart.Play();
                break;

            case State.RunSlow:
                _runSlow.Play();
                break;

            case State.Run:
                _run.Play();
                break;

            case State.TurnLeftEasy:
                _turnLeftEasy.Play();
                break;

            case State.TurnRightEasy:
                _turnRightEasy.Play();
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
        // Uses whether the target was moving when the last hit landed, not its current speed.
        bool wasMoving = _targetComponent.LastHit.Moving;
        TargetHit.Direction leftRightDirection = _targetComponent.LastHit.LeftRightDirection;
        TargetHit.Location hitLocation = _targetComponent.LastHit.HitLocation;

        if (!wasMoving)
        {
            return leftRightDirection == TargetHit.Direction.Left ? _dieStandLeft : _dieStandRight;
        }

        // Moving deaths depend on the region struck: Middle gives the stomach pair, Rear the butt
        // pair and Vital the chest pair, each chosen by the hit's side. _idle is returned only for
        // a region outside those three.
        if (hitLocation == TargetHit.Location.Middle)
        {
            return leftRightDirection == TargetHit.Direction.Left ? _dieStomachLeft : _dieStomachRight;
        }

        if (hitLocation == TargetHit.Location.Rear)
        {
            return leftRightDirection == TargetHit.Direction.Left ? _dieButtLeft : _dieButtRight;
        }

        if (hitLocation == TargetHit.Location.Vital)
        {
            return leftRightDirection == TargetHit.Direction.Left ? _dieChestLeft : _dieChestRight;
        }
        
        return _idle;
    }
}
