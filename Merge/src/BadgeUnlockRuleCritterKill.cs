/*
 * Serializable critter-kill badge rule: the quantity, scale and critter-kind criteria together
 * select which of the four UnlockBy properties is true, while the count, trek and specific critter
 * fields supply the parameters through plain getters.
 */
using System;
using UnityEngine;

[Serializable]
public class BadgeUnlockRuleCritterKill
{
    public enum CritterKillCriterion
    {
        AnyKind,
        Specific
    }

    public BadgeUnlockRule.QuantityCriterion _quantityCriterion;

    public int _numKill;

    public BadgeUnlockRule.ScaleCriterion _scaleCriterion;

    public TrekID _inTrek;

    public BadgeUnlockRuleCritterKill.CritterKillCriterion _critterKillCriterion;

    /// <summary>
    /// Read through CheckedCritter; only the property that requires the Specific kind makes this
    /// field matter.
    /// </summary>
    public CritterID _specificCritter;

	public bool UnlockByKillNumCrittersInAnySite
	{
		get
		{
			// The quantity and scale checks both use the zero value of their enums, and AnyKind is
			// also zero, so a rule with all three fields left unset matches this property.
			return (int)_quantityCriterion == 0 && (int)_scaleCriterion == 0 && _critterKillCriterion == BadgeUnlockRuleCritterKill.CritterKillCriterion.AnyKind;
		}
	}

	public bool UnlockByKillNumAnyCrittersInTrek
	{
		get
		{
			return (int)_quantityCriterion == 0 && _scaleCriterion == BadgeUnlockRule.ScaleCriterion.ATrek && _critterKillCriterion == BadgeUnlockRuleCritterKill.CritterKillCriterion.AnyKind;
		}
	}
	
	public bool UnlockByKillNumAnyCrittersInAdventure
	{
		get
		{
			return (int)_quantityCriterion == 0 && _scaleCriterion == BadgeUnlockRule.ScaleCriterion.AnAdventure && _critterKillCriterion == BadgeUnlockRuleCritterKill.CritterKillCriterion.AnyKind;
		}
	}
	
	public bool UnlockByKillNumSpecificCrittersInAdventure
	{
		get
		{
			return (int)_quantityCriterion == 0 && _scaleCriterion == BadgeUnlockRule.ScaleCriterion.AnAdventure && _critterKillCriterion == BadgeUnlockRuleCritterKill.CritterKillCriterion.Specific;
		}
	}
	
	public int NumCrittersKilled
	{
		get
		{
			return _numKill;
		}
	}
	
	public CritterID CheckedCritter
	{
		get
		{
			return _specificCritter;
		}
	}
	
	public TrekID CheckedTrek
	{
		get
		{
			return _inTrek;
		}
	}
}
