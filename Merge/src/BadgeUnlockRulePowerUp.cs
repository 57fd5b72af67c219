/*
 * Serializable power-up badge rule whose single enum picks between a use condition and an unlock
 * condition; exactly one of the two properties is true for either declared value.
 */
using System;
using UnityEngine;

[Serializable]
public class BadgeUnlockRulePowerUp
{
	public enum PowerUpCriterion
	{
		PowerUpUse,
		PowerUpUnlock
	}
	
	public BadgeUnlockRulePowerUp.PowerUpCriterion _powerUpCriterion;
	
	public bool UnlockByUsePowerUp
	{
		get
		{
			return _powerUpCriterion == BadgeUnlockRulePowerUp.PowerUpCriterion.PowerUpUse;
		}
	}
	
	public bool UnlockByUnlockPowerUp
	{
		get
		{
			return _powerUpCriterion == BadgeUnlockRulePowerUp.PowerUpCriterion.PowerUpUnlock;
		}
	}
}
