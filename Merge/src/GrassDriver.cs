/*
 * Feeds wind parameters to a grass material, setting direction once and advancing a time value and
 * strength each frame.
 */
using UnityEngine;

public class GrassDriver : MonoBehaviour {
  public Material grassMaterial;
  public float windSpeed = 1.0f;
  public float windStrength = 1.0f;
  public Vector3 windDirection = new Vector3(1,0,0);

  float timer, windTimer;

  void Start() {
    grassMaterial.SetFloat("_WindDX", windDirection.x);
    grassMaterial.SetFloat("_WindDZ", windDirection.z);
  }
  void Update() {
    // norm swings between 0.6 and 1.0, one cycle about every 10 seconds (2π / 0.628).
    float norm = 0.2f * Mathf.Sin(0.628f * windTimer) + 0.8f;
    windTimer += Time.deltaTime;

    // Accumulating scaled time keeps the value continuous as norm changes.
    timer += Time.deltaTime * windSpeed * norm;
    
    grassMaterial.SetFloat("_Wind", timer);
    grassMaterial.SetFloat("_WindStrength", windStrength * norm);
  }
}
