/*
 * Pulses the object's scale endlessly between its start scale and that scale times _pulseScale.
 */
using UnityEngine;

public class PingPongGameObject : MonoBehaviour
{
	public Vector3 _pulseScale = new Vector3(0.9f, 0.9f, 0.9f);
	public float _duration = 0.5f;
	
	private void Start()
	{
		Vector3 scale = gameObject.transform.localScale;
		
		TweenScale down = TweenScale.Begin(gameObject, _duration, scale);
		// Per axis, so a scale of (2,2,2) pulses down to (1.8,1.8,1.8).
		down.from = Vector3.Scale(scale, _pulseScale);
		down.method = UITweener.Method.EaseInOut;
		down.style = UITweener.Style.PingPong;
	}
}
