/*
 * Turns one renderer on or off when started, as the turnOn flag says, and reports done at once.
 */
using UnityEngine;

public class RendererController : IController
{
	private bool _turnOn;
	private Renderer _renderer;

    public RendererController(ControllerManager context, Renderer renderer, bool turnOn)
		: base(context)
    {
		_turnOn = turnOn;
		_renderer = renderer;
	}

	protected override void StartImpl()
	{
		_renderer.enabled = _turnOn;
	}

	protected override bool IsDoneImpl()
	{
		return true;
	}
}
