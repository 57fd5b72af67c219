using UnityEngine;

/// <summary>
/// Sits on a UILabel and stretches the label's frame (a background sprite) around the printed
/// text, plus a border. Call UpdateSize after changing the label's text.
/// </summary>
public class LabelFit : MonoBehaviour
{
	/// <summary>
	/// The frame sized to the text; without one nothing is resized.
	/// </summary>
	public UISprite _background;

	/// <summary>
	/// Pixels added on each side of the text, horizontally and vertically.
	/// </summary>
	public Vector2 _border;

	/// <summary>
	/// Sizes the frame to the label's printed size: NGUI's relativeSize times the label's scale
	/// (its font size in pixels), plus the border on both sides.
	/// </summary>
	public void UpdateSize()
	{
		UILabel label = GetComponent<UILabel>();

		if (label == null || _background == null)
		{
			return;
		}

		Vector2 size = label.relativeSize;
		Vector3 labelScale = label.transform.localScale;
		Vector3 frameScale = _background.transform.localScale;

		_background.transform.localScale = new Vector3(size.x * labelScale.x + 2f * _border.x,
		                                               size.y * labelScale.y + 2f * _border.y,
		                                               frameScale.z);
	}

	/// <summary>
	/// Resizes the frame of the label on that object, if it has a LabelFit.
	/// </summary>
	public static void UpdateSize(GameObject gameObject)
	{
		LabelFit labelFit = gameObject.GetComponent<LabelFit>();

		if (labelFit != null)
		{
			labelFit.UpdateSize();
		}
	}
}
