// Stand-in for NGUI's UITexture (NGUI 2.x): a widget showing one texture. Without a texture of
// its own it shows its material's main texture.
using UnityEngine;

public class UITexture : UIWidget
{
	Texture mTexture;

	public Material material;

	public Texture mainTexture
	{
		get
		{
			if (mTexture != null) return mTexture;
			return (material != null) ? material.mainTexture : null;
		}
		set { mTexture = value; }
	}
}
