/*
 * Endless log-yard mode that each round adds the per-round count, sets up every log-yard target
 * group again, then speeds up, revives and activates the targets.
 */
using UnityEngine;
using System.Collections;


public class BonusGameEndlessLogyard : BonusGameEndless
{
    public override IEnumerator GenerateNewIEntities()
    {
        _targetsTotal += _targetsTotalEachRound;
        LogYardTargetGroup[] lyTargetGroups = FindObjectsOfType(typeof(LogYardTargetGroup)) as LogYardTargetGroup[];
        foreach (LogYardTargetGroup lyTargetGroup in lyTargetGroups)
        {
            // Passes the same factor every round, such as 0.75, not the accumulated launch time.
            lyTargetGroup.SetupGroup(1 - _launchTimeDecrePercent);
        }
        foreach (IEntity ie in _bonusGameState._playingIEntities)
        {
            Target newTarget = ie.GetComponent<Target>();
            if (null != newTarget)
            {
                // Each target must also carry a BonusEntity component here.
                ie.GetComponent<BonusEntity>().SpeedUp(_targetSpeed, _launchTime);
                newTarget.OnRevive();
                ie.Activate();
            }
        }
        yield return null;
    }
}
