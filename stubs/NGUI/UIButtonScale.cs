// Stand-in for NGUI's UIButtonScale (NGUI 2.x): the press/hover scale effect of a button. The
// scripts only find it and switch it on and off; the effect itself is not reproduced.
using UnityEngine;

public class UIButtonScale : MonoBehaviour
{
}
