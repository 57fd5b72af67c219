// Stand-in for NGUI's IgnoreTimeScale (NGUI 2.x), the base of UITweener and UIDraggablePanel.
// Real NGUI measures real time here; this replacement has no separate clock: its tweens advance
// with the engine stand-in's Time.deltaTime.
using UnityEngine;

public class IgnoreTimeScale : MonoBehaviour
{
}
