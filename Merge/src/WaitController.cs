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
		float usedTime = Mathf.Min(availableTime, Mathf.Max(m_delay, 0.0f));
		m_delay -= availableTime;
        // Returns the part of the available time that the delay used up.
        return usedTime;
	}
}
