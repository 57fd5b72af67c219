/*
 * Tells the girl to throw at the given animation speed and is done at once, without waiting for
 * the throw.
 */
using UnityEngine;

public class MugThrowController : IController
{
    private StPauliGirl _girl;
    private float _animSpeed;

    public MugThrowController(ControllerManager context, StPauliGirl girl, float animSpeed)
        : base(context)
    {
        _girl = girl;
        _animSpeed = animSpeed;
    }

    protected override void StartImpl()
    {
        _girl.Throw(_animSpeed);
    }

    protected override bool IsDoneImpl()
    {
        return true;
    }
}
