/*
 * Serializable description of how one badge is earned: a criterion enum selects the kind of
 * condition, and one field for each rule kind holds the details, exposed through read-only
 * properties.
 */
using UnityEngine;

[System.Serializable]
public class BadgeUnlockRule
{	
	public enum Criterion
	{
		BuckKill = 0,
		CritterKill,
		BuckCritterKill,
		Bonus,
		PowerUp,
		Resource,
		AdventureStats,
		Tutorial,
		Undefined
	}
	/// <summary>
	/// Starts as Undefined until the serialized data sets it.
	/// </summary>
	public Criterion _criterion = Criterion.Undefined;
	
	/// <summary>
	/// Declared here for the rule types to use; nothing in this class reads QuantityCriterion or
	/// ScaleCriterion.
	/// </summary>
	public enum QuantityCriterion
	{
		Number = 0, 
		All
	}
	
	public enum ScaleCriterion
	{
		AnySite = 0,
		ATrek,
		AnAdventure
	};

	/// <summary>
	/// Public fields so the serializer can fill them; the properties below return these same
	/// objects.
	/// </summary>
	public BadgeUnlockRuleBuckKill			_unlockRuleBuckKill;
	
	public BadgeUnlockRuleCritterKill		_unlockRuleCritterKill;
	
	public BadgeUnlockRuleBuckCritterKill	_unlockRuleBuckCritterKill;
	
	public BadgeUnlockRuleBonus 			_unlockRuleBonus;
	
	public BadgeUnlockRulePowerUp			_unlockRulePowerUp;
	
	public BadgeUnlockRuleResource			_unlockRuleResource;
	
	public BadgeUnlockRuleAdventureStats	_unlockRuleAdventureStats;
	
	public BadgeUnlockRuleBuckKill			BuckKill				{ get { return _unlockRuleBuckKill; }}
	public BadgeUnlockRuleCritterKill		CritterKill				{ get { return _unlockRuleCritterKill; }}
	public BadgeUnlockRuleBuckCritterKill	BuckCritterKill			{ get { return _unlockRuleBuckCritterKill; }}
	public BadgeUnlockRuleBonus 			Bonus					{ get { return _unlockRuleBonus; }}
	public BadgeUnlockRulePowerUp			PowerUp					{ get { return _unlockRulePowerUp; }}
	public BadgeUnlockRuleResource			Resource				{ get { return _unlockRuleResource; }}
	public BadgeUnlockRuleAdventureStats	AdventureStats			{ get { return _unlockRuleAdventureStats; }}
	
	public BadgeUnlockRule()
	{		
	}
}
