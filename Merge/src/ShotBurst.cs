/*
 * Fades and shrinks a burst sprite over about a quarter second, then destroys the sprite's parent
 * object.
 */
using UnityEngine;

public class ShotBurst : MonoBehaviour 
{
	public Transform _transform;
	public float _fadeSpeed = 5.0f;
	
	private UISprite _sprite;
	private float _timer = 0.0f;
	public Material _shotBurstMat;
	
	void Awake() {
		_sprite = GetComponent<UISprite>();
		// Replaces the serialized fade speed, so the timer gains 4 per second and reaches 1 after
		// about 0.25 s.
		_fadeSpeed = 4.0f;
	}
	
	void Update() {
		// If the atlas loses its material, it is reassigned from _shotBurstMat before drawing.
		if (_sprite.atlas.spriteMaterial == null) 
		{
			print("Sprite Atlas Material was null reconnecting.");
			_sprite.atlas.spriteMaterial = _shotBurstMat;
		}

		_timer += Mathf.Clamp01(_fadeSpeed * Time.deltaTime);
		// Alpha and scale both follow 1 minus t squared, so at t = 0.5 they are 0.75; either zero
		// scale or t reaching 1 destroys the parent.
		_sprite.color = new Color(_sprite.color.r, _sprite.color.g, _sprite.color.b,Mathf.Clamp01(1.0f - _timer * _timer));
		_transform.localScale = Vector3.one*Mathf.Clamp01(1.0f - _timer * _timer);
		if(_transform.localScale == Vector3.zero) {
			Destroy(this.gameObject.transform.parent.gameObject);
		}
		if(_timer >= 1.0f) 
		{
			Destroy(this.gameObject.transform.parent.gameObject);
		}
	}

	public void SetColor() {
		_sprite.color = Color.green;
	}

}
