/*
 * Releases a cow whose lift has not finished: it starts the drop if one is not already done,
 * deactivates the beam and records the cow as saved, then finishes once the drop reports done.
 */
using UnityEngine;

public class DropCowController : IController
{
    private MarsCow _cow;
    private UFOBeam _beam;

    public DropCowController( ControllerManager context, MarsCow cow, UFOBeam beam ) : base( context )
    {
        _cow = cow;
        _beam = beam;
    }

    protected override void StartImpl()
    {
        // If the lift has already finished, Start does nothing and completion rests on IsDropDone
        // alone.
        if (!_cow.IsLiftDone())
        {
            if (!_cow.IsDropDone())
            {
                _cow.Drop();
            }

            _beam.Deactivate();

            _cow.CowSaved();
        }
    }

    protected override bool IsDoneImpl()
    {
        return _cow.IsDropDone();
    }
}
