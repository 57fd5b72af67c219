/*
 * Maps the trek to its hunted animal and returns a new instance of the first matching entry's
 * model. Returns null when no entry matches.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShotReportPrefabBuckMap : MonoBehaviour
{
	[System.Serializable]
	public class Entry
	{
		public TrekAnimal.AnimalType _type;
		public GameObject _buckModel;
	};
	
	public List<Entry> _entries;
	
	public GameObject GetPrefabBuck(TrekID trek)
	{
		TrekAnimal.AnimalType huntAnimalFromTrek = ShotReportUtils.GetHuntAnimalFromTrek(trek);

		foreach(Entry entry in _entries)
		{
			if(entry._type == huntAnimalFromTrek)
			{			
				return Instantiate(entry._buckModel) as GameObject;
			}
		}
		
		return null;
	}
}
