/*
 * Applies the chosen transparency sort mode to the attached camera on Awake.
 */
using UnityEngine;
[RequireComponent (typeof(Camera))]

public class SetTransparencySortMode : MonoBehaviour {

  public TransparencySortMode _transparencySortMode ;

  void Awake () {
    camera.transparencySortMode = _transparencySortMode;
  }
}
