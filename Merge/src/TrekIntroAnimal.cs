/*
 * Plays an intro animal's idle, look-up and death animations. It flashes the animal by swapping
 * between a flash material and the material the renderer had at start, toggled on a repeating
 * timer that StopFlashing cancels after half a second.
 */
using UnityEngine;

public class TrekIntroAnimal : MonoBehaviour
{	
	public Material _flashMaterial;
	
	public AnimationClip _idleAnimation;
	public AnimationClip _lookUpAnimation;
	public AnimationClip _lookDownAnimation;
	public AnimationClip _deathAnimation;
	
	private Material _originalMaterial;
	private Animation _animation;
	private Renderer _renderer;
		
	private bool _flashOn = true;
	
	private void Start()
	{
		_animation = GetComponentInChildren<Animation>();
		_renderer = GetComponentInChildren<Renderer>();
		
		_originalMaterial = _renderer.material;
	
		_idleAnimation.wrapMode = WrapMode.Loop;
		_lookUpAnimation.wrapMode = WrapMode.Once;
		_lookDownAnimation.wrapMode = WrapMode.Once;
		
		if((bool) _deathAnimation)
		{
			_deathAnimation.wrapMode = WrapMode.ClampForever;
		}
		
		_animation.Play(_idleAnimation.name);
	}
	
	public void LookUp()
	{
		_animation.Play(_lookUpAnimation.name);
		// Look-down and then idle are queued, and each cross-fades in over 0.5 s after the clip
		// before it finishes.
		_animation.CrossFadeQueued(_lookDownAnimation.name, 0.5f);
		_animation.CrossFadeQueued(_idleAnimation.name, 0.5f);
	}
	
	public void Die()
	{
		_animation.CrossFade(_deathAnimation.name, 0.25f);
		
		StartFlashing();
		
		Invoke("StopFlashing", 0.5f);
	}
	
	public void Flash()
	{
		StartFlashing();
		
		Invoke("StopFlashing", 0.5f);
	}
	
	private void StartFlashing()
	{
		InvokeRepeating("FlashToggle", 0.0f, 0.125f);
	}
	
	private void StopFlashing()
	{
		// CancelInvoke with no arguments stops every pending invoke on this component. _flashOn is
		// left false, so the first toggle of the next flash shows the flash material at once.
		CancelInvoke();

		_flashOn = false;
		
		_renderer.material = _originalMaterial;
	}
	
	private void FlashToggle()
	{
		_flashOn = !_flashOn;
		
		if(_flashOn)
		{
			_renderer.material = _flashMaterial;
		}
		else
		{
			_renderer.material = _originalMaterial;	
		}
	}
}
