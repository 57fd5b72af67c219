/*
 * Calls SingleActivate on the BadBullseye or LogBullseye it was built with and finishes in the
 * same step.
 */
using UnityEngine;

public class BullseyeSingleActivateController : IController
{

    // Use this for initialization
	public BullseyeSingleActivateController(ControllerManager context, BadBullseye badBull) : base(context)
	{
        _badBull = badBull;
	}

    public BullseyeSingleActivateController(ControllerManager context, LogBullseye logBull)
        : base(context)
    {
        _logBull = logBull;
    }

    protected override void StartImpl()
	{
        // Each constructor sets only one target. The other field stays null and is skipped.
        if(_badBull != null)
            _badBull.SingleActivate();
        if (_logBull != null)
            _logBull.SingleActivate(); 
	}

	protected override bool IsDoneImpl ()
	{
        return true;
	}

    private BadBullseye _badBull;
    private LogBullseye _logBull;
}
