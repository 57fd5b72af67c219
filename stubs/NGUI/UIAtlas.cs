// Stand-in for NGUI's UIAtlas (NGUI 2.x): keeps the material its sprites are drawn with. No sprite
// data (names, sizes) is held.
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
	public Material spriteMaterial;
}
