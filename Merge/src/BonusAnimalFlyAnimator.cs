/*
 * Switches a flying target between a fly state and a death state chosen from the direction of the
 * last hit, rechecking Target.IsDead every frame. SetState ignores repeats, so each state's Play
 * runs only when the state changes.
 */
using UnityEngine;

[RequireComponent(typeof(Target))]
public class BonusAnimalFlyAnimator : Animator
{
    public AnimatorMotionState _fly;
    public AnimatorState _dieBack;
    public AnimatorState _dieForward;
    public AnimatorState _dieLeft;
    public AnimatorState _dieRight;

    Target _targetComponent;

    private enum State
    {
        Fly,
        Dead
    }

    /// <summary>
    /// Null until the first SetState, so that first call never matches and always plays.
    /// </summary>
    State? _animationState;

    // Use this for initialization
    protected override void Start()
    {
        base.Start();
        _targetComponent = GetComponent<Target>();

        SetState(State.Fly);
    }

    // Update is called once per frame
    protected override void Update()
    {
        base.Update();

        if (_targetComponent.IsDead)
        {
            SetState(State.Dead);
        }
        else
        {
            SetState(State.Fly);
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
            case State.Fly:
                _fly.Play();
                break;

            case State.Dead:
                GetDeathAnimatorState().Play();
                break;
        }

        _animationState = state;
    }

    AnimatorState GetDeathAnimatorState()
    {
        // FullDirection sorts the shot into four quadrants around the body; see
        // TargetHit.GetFullDirection.
        switch (_targetComponent.LastHit.FullDirection)
        {
            case TargetHit.Direction.Back:
                return _dieBack;

            case TargetHit.Direction.Front:
                return _dieForward;

            case TargetHit.Direction.Left:
                return _dieLeft;

            case TargetHit.Direction.Right:
                return _dieRight;

            // Reached only for values outside the four named directions, which the uint cast in
            // TargetHit's message constructor can produce.
            default:
                return _fly;
        }
    }
}
