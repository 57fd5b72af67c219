/*
 * Reports a target hit to the bullseye group when it starts, and is done at once.
 */
using UnityEngine;

public class MarkBullseyeInGroupHitController : IController
{
    private ClockBullseyeGroup _cbg;

    public MarkBullseyeInGroupHitController(ControllerManager context, ClockBullseyeGroup cbg)
        : base(context)
    {
        _cbg = cbg;
    }

    protected override void StartImpl()
    {
        _cbg.TargetHit();
    }

    protected override bool IsDoneImpl()
    {
        return true;
    }
}
