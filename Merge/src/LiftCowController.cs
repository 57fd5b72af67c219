/*
 * Starts lifting the cow toward the managing object's position, and finishes once the cow reports
 * its lift done.
 */
using UnityEngine;

public class LiftCowController : IController
{
    private MarsCow _cow;

    public LiftCowController(ControllerManager context, MarsCow cow)
        : base(context)
    {
        _cow = cow;
    }

    protected override void StartImpl()
    {
        _cow.Lift(this.Context.transform.position);
    }

    protected override bool IsDoneImpl()
    {
        return _cow.IsLiftDone();
    }
}
