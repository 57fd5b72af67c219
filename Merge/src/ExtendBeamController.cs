/*
 * Extends the beam from the managing object's position to the cow's position when it starts. It
 * finishes when the beam reports its own ControllerManager done.
 */
using UnityEngine;

public class ExtendBeamController : IController
{
    private UFOBeam _beam;
    private MarsCow _cow;

    public ExtendBeamController(ControllerManager context, MarsCow cow, UFOBeam beam) : base(context)
    {
        _cow = cow;
        _beam = beam;
    }

    protected override void StartImpl()
    {
        _beam.Extend(this.Context.transform.position, _cow.transform.position);
    }

    protected override bool IsDoneImpl()
    {
        return _beam.IsControllerManagerDone();
    }
}
