/*
 * Describes one bonus-game badge unlock rule for Unity serialization: the criterion enum decides
 * which of the three UnlockBy properties is true, and the other fields give the bonus game to
 * check, a score threshold and a target count, each returned unchanged by its getter regardless of
 * the criterion.
 */
using System;
using UnityEngine;

[Serializable]
public class BadgeUnlockRuleBonus
{   
    public enum BonusCriterion
    {
        DoublePerfect,
        ScoreOver,
        ShootBonusTarget
    }

    /// <summary>
    /// Defaults to DoublePerfect, the zero value, when unset.
    /// </summary>
    public BadgeUnlockRuleBonus.BonusCriterion _bonusCriterion;

    public BonusID _bonusID;

    public int _scoreOver;

    public int _numBonusTargetsToShoot;

    public bool UnlockByDoublePerfect
    {
        get
        {
            return _bonusCriterion == BadgeUnlockRuleBonus.BonusCriterion.DoublePerfect;
        }
    }

    public bool UnlockByBonusGameScoreOver
    {
        get
        {
            return _bonusCriterion == BadgeUnlockRuleBonus.BonusCriterion.ScoreOver;
        }
    }

    public bool UnlockedByShootingBonusGameBonusTarget
    {
        get
        {
            return _bonusCriterion == BadgeUnlockRuleBonus.BonusCriterion.ShootBonusTarget;
        }
    }

    public BonusID CheckedBonusGame
    {
        get
        {
            return _bonusID;
        }
    }

    public int BonusGameScoreOver
    {
        get
        {
            return _scoreOver;
        }
    }

    public int NumBonusTargetsToShoot
    {
        get
        {
            return _numBonusTargetsToShoot;
        }
    }
}
