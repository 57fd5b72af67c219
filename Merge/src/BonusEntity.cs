using UnityEngine;

/// <summary>
/// Base of the bonus-game objects. Every hit on one, fatal or not, counts one target hit in the
/// bonus game, which matches BonusGameState.TargetMissed counting a missed target's remaining
/// health. The endless drivers call SpeedUp and Reset between rounds; the base versions do nothing.
/// </summary>
public class BonusEntity : IEntity
{
	public Renderer _renderer = null;
	public Collider _collider = null;
	public BonusGameState _bgs = null;

	/// <summary>
	/// Copies made by the endless drivers are given the bonus game this way.
	/// </summary>
	public void SetBonusGameState(BonusGameState bonusGameState)
	{
		_bgs = bonusGameState;
	}

	public virtual void SpeedUp(float targetSpeed, float launchTime)
	{
	}

	public virtual void Reset()
	{
	}

	public override void OnHit()
	{
		base.OnHit();

		_bgs.TargetHit();
	}

	public override void OnDeath()
	{
		base.OnDeath();

		_bgs.TargetHit();
	}
}
