using UnityEngine;

/// <summary>
/// An animal that bursts when killed: the particle systems under _explosion play and _renderer is
/// hidden.
/// </summary>
public class TrekExplodingAnimal : TrekAnimal
{
	public GameObject _explosion = null;
	public Renderer _renderer = null;

	public override void OnDeath()
	{
		base.OnDeath();

		ControllerManager.PushController(new ParticleController(ControllerManager, _explosion));
		ControllerManager.PushController(new RendererController(ControllerManager, _renderer, false));
	}
}
