// Stand-in for NGUI's UIFont (NGUI 2.x): a font asset referenced by UILabel.font. Holds no glyphs.
using UnityEngine;

public class UIFont : MonoBehaviour
{
}
