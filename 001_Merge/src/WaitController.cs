using System.Linq;
using UnityEngine;

/// <summary>
/// Finishes after a set duration.
/// </summary>
public sealed class WaitController : IController
{
	private float m_delay;

    public WaitController(ControllerManager context, float duration)
		: base(context)
    {
		m_delay = duration;
    }

	protected override bool IsDoneImpl()
	{
		return m_delay <= 0.0f;
	}

	protected override float UpdateImpl(float availableTime)
	{
		m_delay -= availableTime;
        // Once the delay is used up this returns zero or a negative amount, not the overshoot.
        return Mathf.Min(availableTime, m_delay);
	}
}
