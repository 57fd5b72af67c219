/*
 * When it starts, reports the Target on the manager's object as missed, passing its current
 * health, and applies the miss penalty; without a Target it only logs. It is done at once.
 */
using UnityEngine;

public class MarkMissedController : IController
{
    private BonusGameState _bgs;

    public MarkMissedController( ControllerManager context, BonusGameState bgs ) : base( context )
    {
        _bgs = bgs;
    }

    protected override void StartImpl()
    {
        Target target = Context.gameObject.GetComponent<Target>();
        if ( target )
        {
            _bgs.TargetMissed( target.CurrentHealth );
            _bgs.TargetMissedPanalty();
        }
        else
        {
            Debug.Log( "Marking a non-target as missed!" );
        }
    }

    protected override bool IsDoneImpl()
    {
        return true;
    }
}
