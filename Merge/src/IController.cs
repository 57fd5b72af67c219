/*
 * Base of every controller. The public Start, Stop, GetNeededTime, IsDone and Update methods
 * forward to protected virtual Impl methods, whose defaults do nothing, need zero time, consume
 * zero time and never report done. Update runs StartImpl itself on its first call if Start was
 * never called.
 */
using UnityEngine;

public abstract class IController
{
    public IController(ControllerManager context)
    {
        this.Context = context;
    }

    /// <summary>
    /// The manager running this controller; subclasses use its transform and game object as the
    /// thing they act on.
    /// </summary>
    protected ControllerManager Context { get; private set; }

    public void Start()
    {
        StartImpl();
        _hasStarted = true;
    }

    protected virtual void StartImpl()
    {
    }

    /// <summary>
    /// StopImpl runs with no started check.
    /// </summary>
    public void Stop()
    {
        StopImpl();
    }

    protected virtual void StopImpl()
    {
    }

    public float GetNeededTime()
    {
        return GetNeededTimeImpl();
    }

    public bool IsDone()
    {
        return IsDoneImpl();
    }

    /// <summary>
    /// The lazy start keeps StartImpl to one run whether Start or Update comes first.
    /// </summary>
    public float Update(float availableTime)
    {
        if (!_hasStarted)
        {
            StartImpl();
            _hasStarted = true;
        }
        return UpdateImpl(availableTime);
    }

    protected virtual float GetNeededTimeImpl()
    {
        return 0.0f;
    }

    protected virtual bool IsDoneImpl()
    {
        return false;
    }

    /// <summary>
    /// Returning 0 means no time was consumed.
    /// </summary>
    protected virtual float UpdateImpl(float availableTime)
    {
        return 0.0f;
    }

    private bool _hasStarted = false;
}
