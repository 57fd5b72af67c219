/*
 * Plays its particle system on Awake and destroys its game object once playback stops.
 */
using UnityEngine;

public class RockOrTreeBurst : MonoBehaviour
{
	public ParticleSystem _particleSystem;

	// Use this for initialization
	void Awake()
	{
		_particleSystem.Play();
	}

	void Update()
	{
		if(_particleSystem && !_particleSystem.isPlaying)
		{
			Destroy(gameObject);
		}
	}
}
