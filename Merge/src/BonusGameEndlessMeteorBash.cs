/*
 * Endless meteor mode that starts the next round a few hits early. It clones every target under
 * the same parent at the current speed, resets and speeds up the other bonus entities, and raises
 * the total only by the number of clones that carry a Meteor component.
 */
using UnityEngine;
using System.Collections;

public class BonusGameEndlessMeteorBash : BonusGameEndless
{
    public int _targetRegenerateBeforehand = 3;

    public override void CheckGenerateNewIEntities()
    {
        // With a total of 10 and a head start of 3, the round starts at exactly 7 hits.
        if (_bonusGameState.TotalTargetsHit() == _targetsTotal - _targetRegenerateBeforehand)
        {
            IncreaseSpeed();
            IncreaseLaunchTime();
            StartCoroutine(GenerateNewIEntities());
        }
    }

    public override IEnumerator GenerateNewIEntities()
    {
        float playersTargetSpeed = _targetSpeed;
        float playersLaunchTime = _launchTime;
	    int newTargetCount = 0;
        foreach (IEntity ie in _bonusGameState._playingIEntities)
        {
            if (ie.GetComponent<Target>())
            {
                IEntity newIEntitiesCopy = Instantiate(ie) as IEntity;
                Utils.SetChild(ie.transform.parent.gameObject, newIEntitiesCopy.gameObject);
                newIEntitiesCopy.transform.localPosition = ie.transform.localPosition;
                newIEntitiesCopy.transform.localScale = ie.transform.localScale;
                newIEntitiesCopy.transform.localRotation = ie.transform.localRotation;
                if (newIEntitiesCopy.GetComponent<BonusEntity>())
                {
                    newIEntitiesCopy.GetComponent<BonusEntity>().SetBonusGameState(_bonusGameState);
                    newIEntitiesCopy.GetComponent<BonusEntity>().SpeedUp(playersTargetSpeed, playersLaunchTime);
                }
                newIEntitiesCopy.Activate();
			if (newIEntitiesCopy.GetComponent<Meteor>())
			{
				newTargetCount++;
			}
                continue;
            }
            if (ie.GetComponent<BonusEntity>())
            {
                BonusEntity eEntity = ie.GetComponent<BonusEntity>();
                // Resets before speeding up, the reverse of the base class's order.
                eEntity.Reset();
                eEntity.SpeedUp(playersTargetSpeed, playersLaunchTime);
            }
        }
        // If four targets are cloned and three are meteors, the total grows by three.
        _targetsTotal += newTargetCount;
        _bonusGameState._stats.TargetsTotal = _targetsTotal;
        yield return null;
    }
}
