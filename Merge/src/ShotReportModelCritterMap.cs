/*
 * Finds the first entry whose type matches and returns a new instance of its critter. Returns null
 * when no entry matches, and the caller owns the instance.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShotReportModelCritterMap : MonoBehaviour
{
	[System.Serializable]
	public class Entry
	{
		public TrekAnimal.AnimalType _type;
		public GameObject _critter;
	};
	
	public List<Entry> _entries;
	
	public GameObject GetModelCritter(TrekAnimal.AnimalType type)
	{
		foreach(Entry entry in _entries)
		{
			if(entry._type == type)
			{
				return Instantiate(entry._critter) as GameObject;
			}
		}
		
		return null;
	}
}
