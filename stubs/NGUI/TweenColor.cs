// Stand-in for NGUI's TweenColor (NGUI 2.x): tweens the colour of the object's widget (UIWidget
// on the object or below it) from `from` to `to`.
using UnityEngine;

public class TweenColor : UITweener
{
	public Color from = Color.white;
	public Color to = Color.white;

	UIWidget mWidget;

	protected override void OnUpdate(float factor, bool isFinished)
	{
		if (mWidget == null)
		{
			mWidget = GetComponentInChildren<UIWidget>();
		}

		if (mWidget != null)
		{
			mWidget.color = Color.Lerp(from, to, factor);
		}
	}
}
