using System;
using UnityEngine;

/// <summary>
/// Counts a delay down by each update's time and destroys the game object when it is next asked
/// whether it is done after the delay has dropped below zero.
/// </summary>
public sealed class SelfDestructController : IController
{
    private GameObject _gameObject;
	private float _delay;

    public SelfDestructController(ControllerManager context, GameObject gameObject, float delay)
		: base(context)
    {
        _gameObject = gameObject;
		_delay = delay;
	}

	protected override bool IsDoneImpl()
	{
		// The delay must go strictly below zero. A delay of 1 used up by two updates of 0.5 sits
		// at exactly 0, so the object waits for another update.
		if(_delay < 0.0f)
		{
			UnityEngine.Object.Destroy(_gameObject);
			return true;
		}

		return false;
	}

	protected override float UpdateImpl(float availableTime)
	{
		_delay -= availableTime;
		return availableTime;
	}
}
