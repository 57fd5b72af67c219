/*
 * Scrolls one material's texture offset at uvAnimationRate per second. When timed is set,
 * scrolling stops once scrollDuration runs out.
 */
using UnityEngine;

public class ScrollingUVs : MonoBehaviour {

  public int materialIndex = 0;
  public Vector2 uvAnimationRate = new Vector2(1.0f, 0.0f);
  public string textureName = "_MainTex";

  Vector2 uvOffset = Vector2.zero;
  public bool timed = false;
  public float scrollDuration = 0;

  void LateUpdate() {
    // When not timed, scrollDuration never changes, so the default 0 scrolls forever and a
    // negative value never scrolls.
    if (scrollDuration >= 0) {
      if (timed == true)
        scrollDuration -= Time.deltaTime;

      uvOffset += (uvAnimationRate * Time.deltaTime);
      if (renderer.enabled) {
        renderer.materials[materialIndex].SetTextureOffset(textureName, uvOffset);
      }
    }
    if ((scrollDuration <= 0) && (timed == true))
      uvAnimationRate = new Vector2(0.0f, 0.0f);
  }
}
