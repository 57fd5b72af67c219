/*
 * Standalone intro entity whose activation only runs the base behaviour.
 */
using UnityEngine;


public class IntroFeedbag : StandaloneEntity
{
	public IntroFeedbag() : base()
	{
	}
	
	public override void Activate()
	{
		base.Activate();
	}
}
