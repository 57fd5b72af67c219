using UnityEngine;

/// <summary>
/// The smallest meteor piece, spawned by Large and Medium meteors; it does not split again.
/// </summary>
public class SmallMeteor : Meteor
{
	public override void Activate()
	{
		// Spawned pieces start from where they were instantiated.
		_position = transform.position;
		base.Activate();
	}
}
