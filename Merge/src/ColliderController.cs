/*
 * Enables or disables a collider when started, then finishes at once.
 */
using UnityEngine;

public class ColliderController : IController {

    // Use this for initialization
    public ColliderController(ControllerManager context, Collider collider, bool turnOn) : base(context)
	{
        _turnOn = turnOn;
        _collider = collider;
	}

    protected override void StartImpl()
    {
        _collider.enabled = _turnOn;
    }

    protected override bool IsDoneImpl()
    {
        return true;
    }

    private bool _turnOn;
    private Collider _collider;
}
