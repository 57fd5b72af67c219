/*
 * Runs two to four child controllers side by side as one entry in a ControllerManager queue. The
 * constructors fill a fixed list, and Start, Update and Stop are passed on to each child in list
 * order. GetNeededTime reports the largest child requirement, so the manager holds the whole group
 * until its most demanding child can run. Completion counts only the elements flagged as
 * must-complete, so optional children are stopped along with the group once the required ones
 * finish.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Controller that lets you execute multiple child controllers simultaneously.
/// </summary>
public sealed class ConcurrentController : IController
{
    /// <summary>
    /// Pairs a child controller with whether the group has to wait for that child before it counts
    /// as done.
    /// </summary>
    public struct Element
    {
        public IController m_controller;
        public bool m_mustComplete;

        /// <summary>
        /// This form makes the child required.
        /// </summary>
        public Element(IController controller)
        {
            m_controller = controller;
            m_mustComplete = true;
        }

        public Element(IController controller, bool mustComplete)
        {
            m_controller = controller;
            m_mustComplete = mustComplete;
        }
    }

    private List<Element> m_elements = new List<Element>();

    public ConcurrentController(
        ControllerManager context,
        Element element1, Element element2) :
        base(context)
    {
        m_elements.Add(element1);
        m_elements.Add(element2);
    }

    public ConcurrentController(
        ControllerManager context,
        Element element1, Element element2, Element element3) :
        base(context)
    {
        m_elements.Add(element1);
        m_elements.Add(element2);
        m_elements.Add(element3);
    }

    public ConcurrentController(
        ControllerManager context,
        Element element1, Element element2, Element element3, Element element4) :
        base(context)
    {
        m_elements.Add(element1);
        m_elements.Add(element2);
        m_elements.Add(element3);
        m_elements.Add(element4);
    }

    /// <summary>
    /// Explicit start for each child; a child would otherwise start itself on its first Update.
    /// </summary>
    protected override void StartImpl()
    {
        foreach (Element element in m_elements)
        {
            element.m_controller.Start();
        }
    }

    /// <summary>
    /// The group needs as much time as its neediest child, e.g. children needing 0.2 and 0.5 give
    /// 0.5.
    /// </summary>
    protected override float GetNeededTimeImpl()
    {
        float maxTime = 0f;
        foreach (Element element in m_elements)
        {
            float time = element.m_controller.GetNeededTime();
            maxTime = Mathf.Max(time, maxTime);
        }
        return maxTime;
    }

    /// <summary>
    /// Children whose m_mustComplete is false are skipped, so the result is true as soon as every
    /// required child is done.
    /// </summary>
    protected override bool IsDoneImpl()
    {
        foreach (Element element in m_elements)
        {
            if (element.m_mustComplete &&
                !element.m_controller.IsDone())
                return false;
        }
        return true;
    }

    /// <summary>
    /// Each unfinished child receives the full availableTime rather than a share of it, and the
    /// group reports the largest amount used, e.g. 0.016 and 0.010 give 0.016. Finished children
    /// are skipped, while optional children keep updating until the group as a whole is done.
    /// </summary>
    protected override float UpdateImpl(float availableTime)
    {
        float maxTimeUsed = 0f;
        foreach (Element element in m_elements)
        {
            if (!element.m_controller.IsDone())
            {
                float timeUsed = element.m_controller.Update(availableTime);
                maxTimeUsed = Mathf.Max(timeUsed, maxTimeUsed);
            }
        }
        return maxTimeUsed;
    }

    /// <summary>
    /// Stop reaches every child, whether it finished or not.
    /// </summary>
    protected override void StopImpl()
    {
        foreach (Element element in m_elements)
        {
            element.m_controller.Stop();
        }
    }
}
