using UnityEngine;

/// <summary>
/// Base of the entities that live outside a bonus game: the title UFO, the intro props and the
/// abduction beam.
/// </summary>
public class StandaloneEntity : IEntity
{
	public Renderer _renderer = null;
}
