// Stand-in for NGUI's UIWidget (NGUI 2.x): the base of UILabel, UISprite and UITexture. Keeps the
// widget's colour; alpha is the colour's alpha.
using UnityEngine;

public abstract class UIWidget : MonoBehaviour
{
	Color mColor = Color.white;

	public Color color
	{
		get { return mColor; }
		set { mColor = value; }
	}

	public float alpha
	{
		get { return mColor.a; }
		set { mColor = new Color(mColor.r, mColor.g, mColor.b, value); }
	}
}
