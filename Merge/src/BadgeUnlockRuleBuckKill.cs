/*
 * Serializable buck-kill badge rule combining a quantity criterion, a scale criterion, a kill
 * count and a trek; each UnlockBy property tests one quantity and scale pair, while the
 * single-shot flag is read on its own.
 */
using System;
using UnityEngine;

[Serializable]
public class BadgeUnlockRuleBuckKill
{
	public BadgeUnlockRule.QuantityCriterion _quantityCriterion;

	public int _numKill;

	public BadgeUnlockRule.ScaleCriterion _scaleCriterion;

	public TrekID _inTrek;

	/// <summary>
	/// Independent of the two criteria, so the single-shot property can be true together with any
	/// of the others.
	/// </summary>
	public bool _buckKillWithSingleShot;
	
	public bool UnlockByKillBuckWithSingleShot
	{
		get
		{
			return _buckKillWithSingleShot;
		}
	}

	public bool UnlockByKillAllBucksInAnySite
	{
		get
		{
			return _quantityCriterion == BadgeUnlockRule.QuantityCriterion.All && _scaleCriterion == BadgeUnlockRule.ScaleCriterion.AnySite;
		}
	}
	
	public bool UnlockByKillAllBucksInTrek
	{
		get
		{
			return _quantityCriterion == BadgeUnlockRule.QuantityCriterion.All && _scaleCriterion == BadgeUnlockRule.ScaleCriterion.ATrek;
		}
	}
	
	public bool UnlockByKillAllBucksInAdventure
	{
		get
		{
			return _quantityCriterion == BadgeUnlockRule.QuantityCriterion.All && _scaleCriterion == BadgeUnlockRule.ScaleCriterion.AnAdventure;
		}
	}
	
	public bool UnlockByKillNumBucksInAdventure
	{
		get
		{
			// Tests the quantity enum's zero value, which an unassigned field also holds, rather
			// than a named member.
			return (int)_quantityCriterion == 0 && _scaleCriterion == BadgeUnlockRule.ScaleCriterion.AnAdventure;
		}
	}
	
	public int NumBucksKilled
	{
		get
		{
			return _numKill;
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
