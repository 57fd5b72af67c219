/*
 * Endless mode that reuses the same entities each round instead of cloning them. The first round,
 * with a zero total, switches the timer to the infinite play time and activates everything at
 * once. Later rounds pause swiping and fade to black, revive and speed up the targets and reset
 * the other bonus entities behind the fade, then fade back and resume.
 */
using UnityEngine;
using System.Collections;

public class BonusGameEndlessBuckmore : BonusGameEndless
{
    public BonusFadeInOut _fadeInOut;

    public void Start()
    {
        _fadeInOut.Show(false);
    }

    public override IEnumerator GenerateNewIEntities()
    {
        if (_targetsTotal == 0)
        {
            _bonusGameState.SetTimeRemaining(_bonusGameState._infinitePlayTimeTotal);
            _targetsTotal += _targetsTotalEachRound;
            foreach (IEntity ie in _bonusGameState._playingIEntities)
            {
                ie.Activate();
            }
        }
        else
        {
            _targetsTotal += _targetsTotalEachRound;
            _swipePaused = true;
            _fadeInOut.Show(true);
            _fadeInOut.FadeInBlack();
            // Waits for the fade to cover the screen before the entities change.
            yield return new WaitForSeconds(0.75f);
            foreach (IEntity ie in _bonusGameState._playingIEntities)
            {
                Target newTarget = ie.GetComponent<Target>();
                if (null != newTarget)
                {
                    // The cast succeeds only when the entity object itself is a BonusEntity,
                    // unlike the base class, which looks the component up.
                    BonusEntity eEntity = ie as BonusEntity;
                    if (null != eEntity)
                    {
                        eEntity.SpeedUp(_targetSpeed, _launchTime);
                    }
                    newTarget.OnRevive();
                    ie.Activate();
                    continue;
                }
                BonusEntity beEntity = ie as BonusEntity;
                if (null != beEntity)
                {
                    beEntity.SpeedUp(_targetSpeed, _launchTime);
                    beEntity.Reset();
                    beEntity.Activate();
                }
            }
            yield return new WaitForSeconds(0.05f);
            _fadeInOut.FadeOutBlack();
            yield return new WaitForSeconds(0.75f);
            _fadeInOut.Show(false);
            _swipePaused = false;
        }
        yield return null;
        _generatingNewIEntities = false;
    }
}
