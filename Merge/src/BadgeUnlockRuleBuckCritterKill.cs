/*
 * Serializable rule that picks one of three buck-and-critter kill combinations; each UnlockBy
 * property is true only when the stored criterion equals its matching member, and an unset field
 * means AllBucksAllCritters.
 */
using System;
using UnityEngine;

[Serializable]
public class BadgeUnlockRuleBuckCritterKill
{
	public enum AnimalKillCriterion
	{
		AllBucksAllCritters,
		NoBucksAllCritters,
		AllBucksNoCritters
	}
	
	public BadgeUnlockRuleBuckCritterKill.AnimalKillCriterion _animalKillCriterion;
	
	public bool UnlockByKillAllBucksAllCritters
	{
		get
		{
			return _animalKillCriterion == BadgeUnlockRuleBuckCritterKill.AnimalKillCriterion.AllBucksAllCritters;
		}
	}
	
	public bool UnlockByKillNoBuckAllCritters
	{
		get
		{
			return _animalKillCriterion == BadgeUnlockRuleBuckCritterKill.AnimalKillCriterion.NoBucksAllCritters;
		}
	}
	
	public bool UnlockByKillAllBucksNoCritter
	{
		get
		{
			return _animalKillCriterion == BadgeUnlockRuleBuckCritterKill.AnimalKillCriterion.AllBucksNoCritters;
		}
	}
}
