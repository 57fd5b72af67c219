/*
 * Places a large meteor just outside one edge of the play area, keeps it hidden and unhittable for
 * _launchTime, then pushes the shared meteor controllers. When it is destroyed it splits into one
 * medium and one small meteor, which inherit its speed factor and layer, and it adds both to the
 * endless game's target total.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(Target))]
public class LargeMeteor : Meteor
{
	public MediumMeteor _mediumMeteorPrefab = null;
	public SmallMeteor _smallMeteorPrefab = null;
	
	public float _launchTime = 0.0f;
	
	public override void Activate()
	{
		// The integer Random.Range excludes its upper bound, so this is 0 or 1: 0 puts x outside
		// the bounds and y inside, and 1 swaps the roles.
		int randomValue = UnityEngine.Random.Range(0, 2);
		if (randomValue == 0) {
			InitPosition(ref _position.x, ref _position.y, _minBound.x, _minBound.y, _maxBound.y);
		} else {
			InitPosition(ref _position.y, ref _position.x, _minBound.y, _minBound.x, _maxBound.x);
		}
		// Depth is kept from the current local position; only x and y are randomized.
		_position.z = transform.localPosition.z;

		ControllerManager.ClearControllers();
		
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, false));
		ControllerManager.PushController(new ColliderController(ControllerManager, _collider, false));
		ControllerManager.PushController(new WaitController(ControllerManager, _launchTime));
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, true));
		ControllerManager.PushController(new ColliderController(ControllerManager, _collider, true));
		
		PushMeteorControllers();
	}
	
	private void InitPosition(ref float outsidePositionValue, ref float normalPositionValue, float minOutsideBoundAxis, float minNormalBoundAxis, float maxBoundAxis)
	{
		int randomValue = UnityEngine.Random.Range(0, 2);
		// The outside coordinate is either the minimum bound or its absolute value, so a bound of
		// -12 gives -12 or 12.
		outsidePositionValue = StartOutsideBoundary(minOutsideBoundAxis, randomValue);
		// The float Random.Range lets the other coordinate land anywhere from the min to the max
		// bound.
		normalPositionValue = UnityEngine.Random.Range(minNormalBoundAxis, maxBoundAxis);
	}
	
	private float StartOutsideBoundary(float minBoundValue, int randomValue)
	{
		if (randomValue == 0) {
			return minBoundValue;
		}
		return Mathf.Abs(minBoundValue);
	}
	
	public override void OnDeath()
	{
		base.OnDeath();
			
		MediumMeteor mediumMeteor = UnityEngine.Object.Instantiate(_mediumMeteorPrefab, transform.position, transform.rotation) as MediumMeteor;
		mediumMeteor.name = "MediumMeteor";
		mediumMeteor.SetSpeedFactor(_speedFactor);
		mediumMeteor.Activate();
		
		// The small piece starts 2 units further along z than the medium one, and both share the
		// parent's rotation.
		SmallMeteor smallMeteor = UnityEngine.Object.Instantiate(_smallMeteorPrefab, transform.position + new Vector3(0, 0, 2), transform.rotation) as SmallMeteor;
		smallMeteor.name = "SmallMeteor";
		smallMeteor.SetSpeedFactor(_speedFactor);
		smallMeteor.Activate();
		
		Utils.SetLayer(mediumMeteor.gameObject, gameObject.layer);
		Utils.SetLayer(smallMeteor.gameObject, gameObject.layer);
		// Two new targets are now alive, so the endless total grows by 2.
		_bgs._bonusGameEndless.IncreaseTargetTotal(2);
	}
}
