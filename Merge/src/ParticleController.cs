/*
 * A one-shot controller that, when started, plays every ParticleSystem on _particleBase and its
 * children and then reports done at once. A null base makes it do nothing.
 */
using UnityEngine;

public class ParticleController : IController 
{
	public GameObject _particleBase;
	
	public ParticleController(ControllerManager context, GameObject particleBase)
		:base(context)
	{
		_particleBase = particleBase;
	}
	
	protected override void StartImpl()
	{
		if(_particleBase != null)
		{
			ParticleSystem[] particleSystems = _particleBase.GetComponentsInChildren<ParticleSystem>();
		
			foreach(ParticleSystem ps in particleSystems)
			{
				ps.Play();
			}
		}
	}
	
	protected override bool IsDoneImpl()
	{
		return true;
	}
}
