/*
 * Maps the trek to its hunted animal and finds the first matching entry. Instantiates the big or
 * the normal head from it, or returns null when nothing matches.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShotReportModelHeadMap : MonoBehaviour
{
	[System.Serializable]
	public class Entry
	{
		public TrekAnimal.AnimalType _type;
		public GameObject _buckHead;
		public GameObject _bigBuckHead;
	};
	
	public List<Entry> _entries;
	
	public GameObject GetModelHead(TrekID trekID, bool isBigBuck)
	{
		TrekAnimal.AnimalType trekAnimalType = ShotReportUtils.GetHuntAnimalFromTrek(trekID);
		
		foreach(Entry entry in _entries)
		{
			if(entry._type == trekAnimalType)
			{
				if(isBigBuck)
				{
					return Instantiate(entry._bigBuckHead) as GameObject;
				}
				else
				{
					return Instantiate(entry._buckHead) as GameObject;
				}
			}
		}
		
		return null;
	}
}
