using UnityEngine;

/// <summary>
/// Maps a character to its 3-D letter prefab for ActiveText. The map is a prefab in Resources
/// ("ActiveCharacterMap") whose _prefabs[i] is the letter for _characters[i]. A character without
/// a prefab (a space, or one not in the map) gives null, and ActiveLetter then keeps its default
/// width.
/// </summary>
public class ActiveCharacterMap : MonoBehaviour
{
	public string _characters;
	public GameObject[] _prefabs;

	private static ActiveCharacterMap _map;

	public static Object GetPrefabForCharacter(char c)
	{
		if (_map == null)
		{
			_map = Resources.Load("ActiveCharacterMap", typeof(ActiveCharacterMap)) as ActiveCharacterMap;
		}

		if (_map == null || _map._characters == null || _map._prefabs == null)
		{
			return null;
		}

		int index = _map._characters.IndexOf(c);
		if (index < 0 || index >= _map._prefabs.Length)
		{
			return null;
		}

		return _map._prefabs[index];
	}
}
