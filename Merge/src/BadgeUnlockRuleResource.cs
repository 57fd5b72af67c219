/*
 * Serializable badge rule holding only a resource-collection count, exposed read-only.
 */
using System;
using UnityEngine;

[Serializable]
public class BadgeUnlockRuleResource
{
	public int _numResourceCollected;

	public int NumResourceCollected
	{
		get
		{
			return _numResourceCollected;
		}
	}
}
