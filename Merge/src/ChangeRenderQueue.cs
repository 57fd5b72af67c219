/*
 * At startup, shifts one renderer's material render queue by _adjustment, falling back to this
 * object's renderer.
 */
using UnityEngine;

public class ChangeRenderQueue : MonoBehaviour {
  public int _adjustment;
  public Renderer _renderer;

  void Start() {
    Renderer renderer = _renderer ? _renderer : GetComponent<Renderer>();
    if(renderer) {
      renderer.material.renderQueue += _adjustment;
    }
  }
}
