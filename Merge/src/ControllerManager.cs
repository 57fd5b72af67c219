/*
 * MonoBehaviour that owns a first-in, first-out queue of controllers and drives the head of that
 * queue each frame. Update gives the frame time to the head controller. When the head finishes, it
 * is stopped and dequeued, and the leftover time passes to the next controller, so several short
 * controllers can complete in one frame. IsBusy is true while anything is queued.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// All controller will be executed via a ControllerManager.
/// It will manager its own queue of controllers and execute them sequentially.
/// </summary>
public class ControllerManager : MonoBehaviour
{
    public bool IsBusy
    {
        get { return m_controllerQueue.Count > 0; }
    }

    private Queue<IController> m_controllerQueue = new Queue<IController>();
    /// <summary>
    /// Added to this frame's delta time, then reset to zero at the end of every Update.
    /// </summary>
    private float m_headStart;

    private void Start()
    {
    }

    private void Update()
    {
        if (m_controllerQueue.Count > 0)
        {
            float elapsedTime = Time.deltaTime + m_headStart;
            // Clamps the budget so a negative head start cannot produce negative time.
            elapsedTime = Mathf.Max(elapsedTime, 0.0f);
            float availableTime = elapsedTime;

            IController currentController = m_controllerQueue.Peek();
            // The head is updated only while the remaining budget covers its GetNeededTime;
            // otherwise it waits, untouched, for a later frame.
            while (m_controllerQueue.Count > 0 && availableTime >= currentController.GetNeededTime())
            {
                float timeUsed = currentController.Update(availableTime);
                availableTime -= timeUsed;

                // A controller that has not finished keeps the rest of the frame. Only a finished
                // one lets the loop move on: with 0.02 available, if A uses 0 and finishes, B gets
                // the whole 0.02.
                if (currentController.IsDone())
                {
                    currentController.Stop();
                    m_controllerQueue.Dequeue();
                    if (m_controllerQueue.Count <= 0)
                        break;
                }
                else
                {
                    break;
                }

                currentController = m_controllerQueue.Peek();
            }
        }
        m_headStart = 0.0f;
    }

    public void PushController(IController controller)
    {
        m_controllerQueue.Enqueue(controller);
    }

    public void PopController(IController controller)
    {
        controller = m_controllerQueue.Dequeue();
    }

    /// <summary>
    /// Only the head receives Stop; the controllers queued behind it are dropped without it.
    /// </summary>
    public void ClearControllers()
    {
        if (m_controllerQueue.Count > 0)
        {
            IController current = m_controllerQueue.Peek();
            current.Stop();
        }
        m_controllerQueue.Clear();
    }
}
