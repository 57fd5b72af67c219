using UnityEngine;

/// <summary>
/// Header row of one category in the challenge list (their turn, your turn, waiting, completed);
/// ChallengeMenu loads it from a prefab and writes the category's count into _categoryHunt.
/// </summary>
public class ChallengeHeader : MonoBehaviour
{
	public UILabel _categoryHunt;
}
