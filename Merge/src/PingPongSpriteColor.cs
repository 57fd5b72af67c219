/*
 * Tweens the object's color back and forth between _color1 and _color2 without end; left at white,
 * nothing visibly changes.
 */
using UnityEngine;

public class PingPongSpriteColor : MonoBehaviour
{
	public Color _color1 = Color.white;
	public Color _color2 = Color.white;
	public float _duration = 0.5f;
	
	private void Start()
	{
		TweenColor down = UITweener.Begin<TweenColor>(gameObject, _duration);
		down.to = _color2;
		down.from = _color1;
		down.method = UITweener.Method.EaseInOut;
		down.style = UITweener.Style.PingPong;
	}
}
