/*
 * Toggles the label's visibility each time more than _blinkDuration seconds have built up.
 */
using UnityEngine;

public class TextBlink : MonoBehaviour
{
	private float _timer = 0f;
	public float _blinkDuration = 0.5f;
	public UILabel _label;

	private void Update()
	{
		_timer += Time.deltaTime;
		if(_timer > _blinkDuration)
		{
			_label.enabled = !_label.enabled;
			_timer = 0f;
		}
	}
}
