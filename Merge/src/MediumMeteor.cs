/*
 * Splits a medium meteor into two small meteors when it is destroyed; each inherits its speed
 * factor and layer, and it adds both to the endless game's target total.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(Target))]
public class MediumMeteor : Meteor
{
	public SmallMeteor _smallMeteorPrefab1 = null;
	public SmallMeteor _smallMeteorPrefab2 = null;

	public override void Activate()
	{		
		// Set before base.Activate, so that call already has the spawn position, which is where a
		// splitting LargeMeteor placed it.
		_position = transform.position;
		base.Activate();
	}
	
	public override void OnDeath()
	{
		base.OnDeath();
		
		// The offsets multiply (0, 0, -2) by 0 and by 1: the first piece sits exactly at this
		// meteor, and the second sits 2 units toward negative z.
		SmallMeteor smallMeteor1 = UnityEngine.Object.Instantiate(_smallMeteorPrefab1, transform.position + new Vector3(0, 0, -2)*0, transform.rotation) as SmallMeteor;
		smallMeteor1.name = "SmallMeteor";
		smallMeteor1.SetSpeedFactor(_speedFactor);
		smallMeteor1.Activate();
		
		SmallMeteor smallMeteor2 = UnityEngine.Object.Instantiate(_smallMeteorPrefab2, transform.position + new Vector3(0, 0, -2)*1, transform.rotation) as SmallMeteor;
		smallMeteor2.name = "SmallMeteor";
		smallMeteor2.SetSpeedFactor(_speedFactor);
		smallMeteor2.Activate();
		
		Utils.SetLayer(smallMeteor1.gameObject, gameObject.layer);
		Utils.SetLayer(smallMeteor2.gameObject, gameObject.layer);
		// Two new targets are alive, so the total grows by 2.
		_bgs._bonusGameEndless.IncreaseTargetTotal(2);
	}
}
