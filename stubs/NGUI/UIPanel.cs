// Stand-in for NGUI's UIPanel (NGUI 2.x): the component that draws the widgets below it. Nothing is
// drawn here; the scripts only look it up and remove it.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
}
