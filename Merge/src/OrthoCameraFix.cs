using UnityEngine;

/// <summary>
/// Offsets an orthographic camera by half a pixel so the world origin falls on pixel boundaries.
/// </summary>
public class OrthoCameraFix : MonoBehaviour
{
	private void Start()
	{
		// Convert pixels to world units
		Vector2 worldPerPixel = new Vector2(camera.pixelWidth, camera.pixelHeight) / camera.orthographicSize ;
		
		// Shift the camera to align the world origin to pixels boundaries
		transform.localPosition += new Vector3(0.5f / worldPerPixel.y, -0.5f / worldPerPixel.y);
	}
}
