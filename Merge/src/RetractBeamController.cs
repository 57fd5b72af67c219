/*
 * Starts retracting a UFO beam between the context object and the cow, using their positions at
 * start. It stays running until the beam reports its own controller manager done.
 */
using UnityEngine;

public class RetractBeamController : IController
{
	private UFOBeam _beam;
	private MarsCow _cow;

	public RetractBeamController(ControllerManager context, MarsCow cow, UFOBeam beam)
		: base(context)
    {
		_cow = cow;
		_beam = beam;
	}
	
	protected override void StartImpl()
	{
		_beam.Retract(Context.transform.position, _cow.transform.position);
	}
	
	protected override bool IsDoneImpl()
	{
		return _beam.IsControllerManagerDone();
	}
}
