/*
 * Animates a small ground target through idle, slow run, run and death based on tracked speed.
 * While it stands still, the idle state replays with a new random clip each time the current clip
 * finishes. The death clip depends on current speed and on which side the last hit came from, with
 * fallbacks when clip sets are empty.
 */
using UnityEngine;

[RequireComponent(typeof(Target))]
[RequireComponent(typeof(VelocityTracker))]
public class CritterAnimator : Animator
{
    public AnimatorState _idle;
    public AnimatorMotionState _runSlow;
    public AnimatorMotionState _run;
    public AnimatorState _dieStandLeft;
    public AnimatorState _dieStandRight;
    public AnimatorState _dieRunLeft;
    public AnimatorState _dieRunRight;

    public float _movingThreshold;
    public float _runningThreshold;

    Target _targetComponent;

    private enum State
    {
        Idle,
        RunSlow,
        Run,
        Dead
    }

    State? _animationState;

	// Use this for initialization
	protected override void Start()
    {
        base.Start();
        _targetComponent = GetComponent<Target>();
        SetState(State.Idle);
        // Starting partway through the idle clip means critters spawned together don't move in
        // step.
        _idle.RandomizePosition();
	}

    // Update is called once per frame
    protected override void Update ()
    {
        base.Update();

        float speed = _velocityTracker.GetSpeed();

        if (_targetComponent.IsDead)
        {
            SetState(State.Dead);
        }
        else if (speed < _movingThreshold)
        {
            // SetState would ignore a repeated Idle, so a finished idle clip is replayed directly
            // here, and Play picks a different clip when several exist.
            if (_animationState == State.Idle && _idle.IsDone())
            {
                _idle.Play();
            }
            else
            {
                SetState(State.Idle);
            }
        }
        else if (speed < _runningThreshold)
        {
            SetState(State.RunSlow);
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

            case State.RunSlow:
                // With no slow-run clips this falls through to Run and returns early, so
                // _animationState records Run rather than RunSlow.
                if (_runSlow.HasAnimations())
                {
                    _runSlow.Play();
                }
                else
                {
                    SetState(State.Run);
                    return;
                }
                break;

            case State.Run:
                _run.Play();
                break;

            case State.Dead:
                GetDeathAnimatorState().Play();
                break;
        }

        _animationState = state;
    }

    AnimatorState GetDeathAnimatorState()
    {
        float velocityMagnitude = _velocityTracker.GetSpeed();
        bool slideLeft = _targetComponent.LastHit.LeftRightDirection == TargetHit.Direction.Left;

        // Example: above _movingThreshold with both run-death sets filled, the run death on the
        // hit's side is used; if either run set is empty, the standing pair is tried, and idle is
        // the last fallback.
        if (velocityMagnitude > _movingThreshold && _dieRunLeft.HasAnimations() && _dieRunRight.HasAnimations())
        {
            return slideLeft ? _dieRunLeft : _dieRunRight;
        }

        if (_dieStandLeft.HasAnimations() && _dieStandRight.HasAnimations())
        {
            return slideLeft ? _dieStandLeft : _dieStandRight;
        }

        return _idle;
    }
}
