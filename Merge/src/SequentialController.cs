using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Runs a list of controllers one after another, giving each update's time only to the head of the
/// list. When the head is done, it is stopped and removed, and the next one is started. The list
/// passed in is used directly and is emptied as the children finish.
/// </summary>
public sealed class SequentialController : IController
{
	private List<IController> m_controllers = new List<IController>();
	
	public SequentialController(ControllerManager context, List<IController> controllers)
		: base(context)
	{
		m_controllers = controllers;
	}
	
	protected override void StartImpl()
	{
		// The list must not be empty here, because First throws on an empty sequence.
		m_controllers.First().Start();
	}
	
	protected override float GetNeededTimeImpl()
	{
		if(m_controllers.Count == 0) return 0.0f;
		
		return m_controllers.First().GetNeededTime();
	}
	
	protected override bool IsDoneImpl()
	{
		return m_controllers.Count == 0;
	}
	
	protected override float UpdateImpl(float availableTime)
	{
		float remainingTime = availableTime;
		// The head advances only when the time on offer covers the time it needs; otherwise this
		// call uses no time. At most one child runs per call, so time left after a child finishes
		// is not passed on to the next.
		if(m_controllers.Count > 0 && remainingTime >= m_controllers.First().GetNeededTime())
		{
			remainingTime -= m_controllers.First().Update(remainingTime);
			
			if(m_controllers.First().IsDone())
			{
				m_controllers.First().Stop();
				m_controllers.Remove(m_controllers.First());
					
				if(m_controllers.Count > 0)
				{
					m_controllers.First().Start();
				}
			}
		}
		
		// This returns how much of the time offered the head actually used.
		return availableTime - remainingTime;
    }
	
	protected override void StopImpl()
	{
		if(m_controllers.Count > 0)
		{
			m_controllers.First().Stop();
		}
    }
}
