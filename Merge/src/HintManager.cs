/*
 * Holds an inspector-filled array of hint texts with types and hands back one chosen uniformly at
 * random.
 */
using UnityEngine;

[System.Serializable]
public class HintNudge
{
	public string _text;
	public HintNudgeType _type;
}

public class HintManager : MonoBehaviour 
{
	public HintNudge [] _hintNudges;

	public HintNudge GetRandomHint()
	{
		if( _hintNudges.Length > 0 )
		{
			// Random.Range with int bounds excludes the maximum, so every index can be chosen.
			return _hintNudges[ UnityEngine.Random.Range( 0, _hintNudges.Length ) ];
		}

		Debug.LogError( "No Hint Entry in Hint Manager." );
		// An empty array logs an error and returns null, which callers must handle.
		return null;
	}
}
