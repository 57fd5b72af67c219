using UnityEngine;

/// <summary>
/// A meteor of Meteor Bash. It drifts from _position in a random direction at _speed times
/// _speedFactor, wrapping around inside _minBound.._maxBound (MeteorMovementController). A shot
/// meteor is hidden; the larger ones split into smaller pieces that inherit the speed factor.
/// </summary>
public class Meteor : BonusEntity
{
	public Vector3 _position;
	public Vector2 _minBound;
	public Vector2 _maxBound;
	public Vector2 _minDirBound;
	public Vector2 _maxDirBound;
	public float _speed = 1.0f;
	public float _speedFactor = 1.0f;

	public void SetSpeedFactor(float speedFactor)
	{
		_speedFactor = speedFactor;
	}

	public override void Activate()
	{
		base.Activate();

		ControllerManager.ClearControllers();

		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, true));
		ControllerManager.PushController(new ColliderController(ControllerManager, _collider, true));

		PushMeteorControllers();
	}

	protected void PushMeteorControllers()
	{
		ControllerManager.PushController(new MeteorMovementController(ControllerManager, _position, _minBound, _maxBound, _minDirBound, _maxDirBound, _speed * _speedFactor));
	}

	/// <summary>
	/// Like the UFOs, a targetSpeed of 0.8 makes the meteor 1.2 times as fast. The value is set,
	/// not compounded, because the drivers pass the running target speed.
	/// </summary>
	public override void SpeedUp(float targetSpeed, float launchTime)
	{
		_speedFactor = 1.0f + (1.0f - targetSpeed);
	}

	public override void OnDeath()
	{
		base.OnDeath();

		// The movement is dropped and the meteor hidden; the collider goes off first so it
		// cannot be hit again.
		ControllerManager.ClearControllers();
		ControllerManager.PushController(new ColliderController(ControllerManager, _collider, false));
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, false));
	}
}
