// Stand-in for NGUI's UISprite (NGUI 2.x): keeps the sprite's atlas and the name of the sprite it
// shows.
using UnityEngine;

public class UISprite : UIWidget
{
	public UIAtlas atlas;
	public string spriteName;

	/// <summary>
	/// Snaps the sprite to whole pixels: local position and scale rounded to integers on x and y.
	/// (Real NGUI also sizes the sprite to its pixel size in the atlas; the stand-in atlases hold
	/// no sprite sizes, so the current size is kept.)
	/// </summary>
	public void MakePixelPerfect()
	{
		Transform t = transform;

		Vector3 pos = t.localPosition;
		t.localPosition = new Vector3(Mathf.Round(pos.x), Mathf.Round(pos.y), pos.z);

		Vector3 scale = t.localScale;
		t.localScale = new Vector3(Mathf.Round(scale.x), Mathf.Round(scale.y), scale.z);
	}
}
