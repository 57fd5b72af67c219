/*
 * Records where screen presses hit meshes and marks those spots in the scene view. Update casts a
 * ray from the main camera through the last press position and stores each hit on a collider that
 * has a MeshFilter in shotMarks. OnDrawGizmos later rebuilds each hit point from the stored
 * triangle and draws a colored sphere there.
 */
using System.Collections.Generic;
using UnityEngine;

public class CollisionTest : MonoBehaviour
{
    /// <summary>
    /// Pairs the hit mesh with the raycast result so the point can be recomputed from mesh data
    /// later.
    /// </summary>
    public struct ShotMark
    {
        public MeshFilter meshFilter;
        public RaycastHit raycastHit;
    }
    public List<ShotMark> shotMarks = new List<ShotMark>();
    /// <summary>
    /// World-space distance each drawn marker is pulled toward the camera.
    /// </summary>
    public float depthBias = 0.1f;

    // Use this for initialization
    void Start () {
    
    }
    
    // Update is called once per frame
    void Update () {

        if(InputHandler.LastPressPosition() != null)
        {
            var ray = Camera.mainCamera.ScreenPointToRay(InputHandler.LastPressPosition().Value);
            // Draws the 10-unit ray in the scene view only; it is separate from the raycast below.
            Debug.DrawRay(ray.origin, ray.direction * 10, Color.yellow);
        }

        if(InputHandler.LastPressPosition() != null)
        {
            var ray = Camera.mainCamera.ScreenPointToRay(InputHandler.LastPressPosition().Value);
            RaycastHit raycastHit;
            if(Physics.Raycast(ray, out raycastHit))
            {
                if(raycastHit.collider.GetComponent<MeshFilter>())
                {
                    ShotMark shotMark = new ShotMark();
                    shotMark.meshFilter = raycastHit.collider.GetComponent<MeshFilter>();
                    shotMark.raycastHit = raycastHit;

                    shotMarks.Add(shotMark);
                }
            }
        }
    }

    void OnDrawGizmos()
    {
        foreach(ShotMark shotMark in shotMarks)
        {
            // RaycastHit.triangleIndex is -1 when the collider is not a MeshCollider, so such hits
            // are skipped.
            if(shotMark.raycastHit.triangleIndex < 0) continue;
            Transform shotTransform = shotMark.meshFilter.transform;
            Vector3 vertex0 = shotTransform.TransformPoint(shotMark.meshFilter.mesh.vertices[shotMark.meshFilter.mesh.GetTriangles(0)[shotMark.raycastHit.triangleIndex * 3 + 0]]);
            Vector3 vertex1 = shotTransform.TransformPoint(shotMark.meshFilter.mesh.vertices[shotMark.meshFilter.mesh.GetTriangles(0)[shotMark.raycastHit.triangleIndex * 3 + 1]]);
            Vector3 vertex2 = shotTransform.TransformPoint(shotMark.meshFilter.mesh.vertices[shotMark.meshFilter.mesh.GetTriangles(0)[shotMark.raycastHit.triangleIndex * 3 + 2]]);
            // Barycentric weights sum to 1, so weights (0.2, 0.3, 0.5) give 0.2*v0 + 0.3*v1 +
            // 0.5*v2; because the vertices pass through the transform's current TransformPoint, a
            // marker follows its object if it moves after the hit.
            Vector3 shotPoint = shotMark.raycastHit.barycentricCoordinate.x * vertex0
                                + shotMark.raycastHit.barycentricCoordinate.y * vertex1
                                + shotMark.raycastHit.barycentricCoordinate.z * vertex2;
            // Moving the point toward the camera keeps the sphere from sinking into the surface.
            shotPoint -= depthBias * Camera.mainCamera.transform.forward;

            // Colors by hit collider name: red for head, orange for chest2, green for anything
            // else.
            if(shotMark.raycastHit.collider.name.Contains("head"))
            {
                Gizmos.color = Color.red;
            }
            else if(shotMark.raycastHit.collider.name.Contains("chest2"))
            {
                Gizmos.color = new Color(1f, 0.5f, 0f, 1f);
            }
            else
            {
                Gizmos.color = Color.green;
            }
            Gizmos.DrawSphere(shotPoint, 0.02f);
        }
    }
}
