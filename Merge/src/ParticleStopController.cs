/*
 * Stops every ParticleSystem on _particleBase and its children when started, then reports done at
 * once. The base must not be null, because it is used without a check.
 */
using UnityEngine;

public class ParticleStopController : IController 
{
	public GameObject _particleBase;
	
	public ParticleStopController(ControllerManager context, GameObject particleBase)
		:base(context)
	{
		_particleBase = particleBase;
	}
	
	protected override void StartImpl()
	{
		ParticleSystem[] particleSystems = _particleBase.GetComponentsInChildren<ParticleSystem>();
		
		foreach(ParticleSystem ps in particleSystems)
		{
			ps.Stop();
		}
	}
	
	protected override bool IsDoneImpl()
	{
		return true;
	}
}
