/*
 * Jumps the object's current animation clip ahead to `_amountToSkipForward` seconds; a clip
 * already past that point is left alone, never rewound.
 */
using UnityEngine;

public class SkipAnimalsForward : MonoBehaviour {
	
	public float _amountToSkipForward = 3.2f;

	void Start () {
	
	}
	
	void Update () {
	
	}
	
	public void SkipForwardAfterShot()
	{
		// Compares against the playback time of the clip's own state, so only the current default
		// clip is moved.
		if (gameObject.animation[gameObject.animation.clip.name].time < _amountToSkipForward)
		{
			gameObject.animation[gameObject.animation.clip.name].time = _amountToSkipForward;
		}
	}
}
