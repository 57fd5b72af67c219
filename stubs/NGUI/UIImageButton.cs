// Stand-in for NGUI's UIImageButton (NGUI 2.x): a button that shows its normal, hover or pressed
// sprite on the target sprite as OnHover/OnPress arrive.
using UnityEngine;

public class UIImageButton : MonoBehaviour
{
	public UISprite target;
	public string normalSprite;
	public string hoverSprite;
	public string pressedSprite;

	void Start()
	{
		if (target == null) target = GetComponentInChildren<UISprite>();
	}

	void OnHover(bool isOver)
	{
		if (enabled && target != null)
		{
			target.spriteName = isOver ? hoverSprite : normalSprite;
			target.MakePixelPerfect();
		}
	}

	void OnPress(bool pressed)
	{
		if (enabled && target != null)
		{
			target.spriteName = pressed ? pressedSprite : normalSprite;
			target.MakePixelPerfect();
		}
	}
}
