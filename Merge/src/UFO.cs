/*
 * Holds the fields shared by CowUFO and FlyByUFO: the spun child, the death clip and audio, the
 * launch delay and the spin settings.
 */
using UnityEngine;

public class UFO : BonusEntity
{
	public GameObject _child = null;
	
	public AnimationClip _deathAnim = null;
	
	public AudioManager.AudioProperties _launchAudio = null;
	public AudioManager.AudioProperties _deathAudio = null;

	
	public float _launchTime = 0.0f;
	
	public Vector3 _rotationAxis;
	public float _rotationSpeed;
}
