/*
 * Moves the context object as a projectile under a constant vertical acceleration, with optional
 * drag that grows with the square of speed, until it reaches a ground height. Each update first
 * changes the velocity and then moves the object by the new velocity, clamping it to groundLevel.
 */
using UnityEngine;

public class ProjectileController : IController 
{
	private Vector3 _velocity;
	private float _fallAcceleration;
	private float _groundLevel;
	private float _terminalSpeedInvSq;
	
	public ProjectileController(ControllerManager context,
					  float fallAcceleration, float groundLevel,
					  Vector3 velocity, float terminalSpeed)
    : base(context)
    {
		_velocity = velocity;
		_groundLevel = groundLevel;
		_fallAcceleration = fallAcceleration;
		// Storing 1/terminalSpeed² avoids a division on each update. A terminal speed of zero or
		// below stores 0, which turns drag off.
		_terminalSpeedInvSq = terminalSpeed > 0.0f ? 1.0f / (terminalSpeed * terminalSpeed) : 0.0f;
	}
	
	protected override float UpdateImpl(float availableTime)
	{
		// acceleration from drag...
		Vector3 drag = Vector3.zero;
		
		// acceleration due to gravity
		Vector3 gravity = new Vector3(0.0f, _fallAcceleration, 0.0f);
		
		if(_terminalSpeedInvSq > 0.0f && _velocity.magnitude > 0.001f) // only have drag if given a terminal speed
		{
			// Drag is |gravity|·v²/vt² along the velocity. At v = vt, falling straight down with a
			// negative fallAcceleration, drag cancels gravity; with vt 10 and v 5, drag is a
			// quarter of gravity.
			float dragMagnitude = _velocity.sqrMagnitude * _terminalSpeedInvSq;
			drag = gravity.magnitude * dragMagnitude * _velocity.normalized;
		}
		
		// The velocity is updated first, so the position step below uses the new velocity.
		_velocity += (gravity - drag) * availableTime;
		Context.transform.position += _velocity * availableTime;
		
		// if we go below the ground level...
		if(Context.transform.position.y <= _groundLevel)
		{
			//...stop at ground level
			Context.transform.position = new Vector3(Context.transform.position.x,
													 _groundLevel,
													 Context.transform.position.z);
		}
		
		return availableTime;
	}
	
	protected override bool IsDoneImpl()
	{
		// Because updates clamp the height to groundLevel, this becomes true on the update where
		// the object lands.
		return Context.transform.position.y <= _groundLevel;
	}
}
