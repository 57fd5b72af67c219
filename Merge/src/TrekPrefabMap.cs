/*
 * Finds a TrekAnimal prefab in a serialized list of entries, either by key, compared
 * case-insensitively through ToLower, or by animal type. The first matching entry wins, and null
 * is returned when nothing matches or the key is null.
 */
using UnityEngine;
using System.Collections.Generic;

public class TrekPrefabMap : MonoBehaviour
{
	[System.Serializable]
	public class Entry
	{
		public string 					_key;
		public TrekAnimal.AnimalType	_type;
		public TrekAnimal				_prefab;
	}

	public List<Entry>				_entries;

	public TrekAnimal GetPrefab(string key)
	{
		if(key != null)
		{
			foreach(Entry entry in _entries)
			{
				if(entry._key.ToLower() == key.ToLower())
				{
					return entry._prefab;
				}
			}
		}

		return null;
	}

	public TrekAnimal GetPrefab(TrekAnimal.AnimalType type)
	{
		foreach(Entry entry in _entries)
		{
			if(entry._type == type)
			{
				return entry._prefab;
			}
		}
		
		return null;
	}
}
