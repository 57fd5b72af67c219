/*
 * Records one shot's impact: where it landed, which body region and side it struck, and whether
 * the target was moving. It is built either from a raycast or from a StagMessages HitData. Write
 * and the HitData constructor convert the same fields to and from the message, carrying enums as
 * uint. When a HitMark is attached, Update moves it back onto the hit triangle each frame using
 * the stored barycentric weights, so the mark follows the mesh as it moves.
 */
using UnityEngine;
using StagMessages;
using Vector3 = UnityEngine.Vector3;

public class TargetHit
{
    public TargetHit(Transform transform, bool moving, Vector3 shotDirection, float shotDistance, RaycastHit raycastHit)
    {
		Point = raycastHit.point;
        Distance = shotDistance;
        HitLocation = GetLocation(raycastHit.collider.name);
        // Both directions use -shotDirection, which points from the hit back toward where the shot
        // came from, and measure it against the target's own right and forward axes.
        LeftRightDirection = GetLeftRightDirection(shotDirection, transform);
        FullDirection = GetFullDirection(shotDirection, transform);
        Moving = moving;
        _barycentricCoordinate = raycastHit.barycentricCoordinate;
        _triangleIndex = raycastHit.triangleIndex;
        _meshFilter = raycastHit.collider.GetComponent<MeshFilter>();
        TagOfObjectHit = raycastHit.collider.tag;
    }
	
	/// <summary>
	/// The message carries no MeshFilter or tag; the copy constructor below pairs stored hit data
	/// with a MeshFilter so Update can place a mark.
	/// </summary>
	public TargetHit(HitData hitData)
	{
		Point = new Vector3(hitData.point.x, hitData.point.y, hitData.point.z);
		Distance = hitData.distance;
		HitLocation = (Location)hitData.hit_location;
		LeftRightDirection = (Direction)hitData.left_right_direction;
		FullDirection = (Direction)hitData.full_direction;
		Moving = hitData.moving;
		_barycentricCoordinate = new Vector3(
			hitData.barycentric_coordinate.x, hitData.barycentric_coordinate.y, hitData.barycentric_coordinate.z);
		_triangleIndex = hitData.triangle_index;
	}

    public TargetHit(TargetHit copy, MeshFilter meshFilter)
    {
        Point = copy.Point;
        Distance = copy.Distance;
        HitLocation = copy.HitLocation;
        LeftRightDirection = copy.LeftRightDirection;
        FullDirection = copy.FullDirection;
        Moving = copy.Moving;
        _barycentricCoordinate = copy._barycentricCoordinate;
        _triangleIndex = copy._triangleIndex;
        _meshFilter = meshFilter;
    }

    public Vector3 Point
    {
        get;
        private set;
    }

    public float Distance 
    { 
        get; 
        private set; 
    }

    public Location HitLocation
    {
        get;
        private set;
    }

    public Direction LeftRightDirection
    {
        get;
        private set;
    }

    public Direction FullDirection
    {
        get;
        private set;
    }

    public bool Moving
    {
        get;
        private set;
    }

    public Transform HitMark
    {
        get;
        set;
    }

    public string TagOfObjectHit
    {
        get;
        private set;
    }

    public void Update()
    {
        if (HitMark)
        {
            Transform target = _meshFilter.transform;
            Vector3[] vertices = _meshFilter.mesh.vertices;
            // Only submesh 0 is read, so _triangleIndex is treated as an index into that submesh's
            // triangle list, at three entries per triangle.
            int[] triangles = _meshFilter.mesh.GetTriangles(0);

            Vector3 v0 = target.TransformPoint(vertices[triangles[_triangleIndex * 3]]);
            Vector3 v1 = target.TransformPoint(vertices[triangles[_triangleIndex * 3 + 1]]);
            Vector3 v2 = target.TransformPoint(vertices[triangles[_triangleIndex * 3 + 2]]);

            // The raycast's barycentric weights sum to one, so this gives the point inside the
            // world-space triangle that matches the original hit spot.
            HitMark.transform.position = _barycentricCoordinate.x * v0 + _barycentricCoordinate.y * v1 + _barycentricCoordinate.z * v2;
        }
    }
	
	private Vector3 _barycentricCoordinate;
	private int _triangleIndex;
	private MeshFilter _meshFilter;

    public enum Direction
    {
        Front,
        Back,
        Left,
        Right
    }

    public enum Location
    {
        Middle,
        Rear,
        Vital
    }

    public static Location GetLocation(string colliderName)
    {
        // Most name tests use Contains; only Rear needs an exact match. The Marksman power-up
        // widens Vital to chest1 and neck colliders, and GameStatus is consulted only when the
        // first test fails.
        if (colliderName.Contains("chest2") || colliderName.Contains("head"))
        {
            return Location.Vital;
        }
        else if(GameStatus.Instance.Player.HasPowerUp(PowerUpID.Marksman)
				&& (colliderName.Contains("chest1") || colliderName.Contains("neck")))
        {
            return Location.Vital;
        }
        else if (colliderName == "cdchest4")
        {
            return Location.Rear;
        }

        return Location.Middle;
    }
	
	public void Write(HitData hitData)
	{
		hitData.point = new StagMessages.Vector3();
		hitData.point.x = Point.x;
		hitData.point.y = Point.y;
		hitData.point.z = Point.z;
		hitData.distance = Distance;
		hitData.hit_location = (uint)HitLocation;
		hitData.left_right_direction = (uint)LeftRightDirection;
		hitData.full_direction = (uint)FullDirection;
		hitData.moving = Moving;
		hitData.barycentric_coordinate = new StagMessages.Vector3();
		hitData.barycentric_coordinate.x = _barycentricCoordinate.x;
		hitData.barycentric_coordinate.y = _barycentricCoordinate.y;
		hitData.barycentric_coordinate.z = _barycentricCoordinate.z;
		hitData.triangle_index = _triangleIndex;
	}

    /// <summary>
    /// Compares every stored shot field using exact float equality and ignores HitMark, the mesh
    /// filter and the tag. This is an overload taking TargetHit, not an override of object.Equals.
    /// </summary>
    public bool Equals(TargetHit tHit)
    {
        return (Point.Equals(tHit.Point) 
            && Distance.Equals(tHit.Distance) 
            && HitLocation == tHit.HitLocation 
            && LeftRightDirection == tHit.LeftRightDirection 
            && FullDirection == tHit.FullDirection
            && Moving == tHit.Moving
            && _barycentricCoordinate.Equals(tHit._barycentricCoordinate)
            && _triangleIndex == tHit._triangleIndex);
    }

    static Direction GetLeftRightDirection(Vector3 shotDirection, Transform transform)
    {
        // A shot exactly along the forward axis gives a dot product of zero and counts as Left.
        return Vector3.Dot(-shotDirection, transform.right) > 0 ? Direction.Right : Direction.Left;
    }

    static Direction GetFullDirection(Vector3 shotDirection, Transform transform)
    {
        // The two diagonals, forward-right and forward+right, split the directions around the
        // target into four 90-degree wedges centred on its axes. Example: -shotDirection equal to
        // forward gives 1 and 1, so Front; equal to right gives -1 and 1, so Right; -right gives 1
        // and -1, so Left; -forward gives -1 and -1, so Back.
        float frontBackDot = Vector3.Dot(transform.forward - transform.right, -shotDirection);
        float rightDot = Vector3.Dot(transform.forward + transform.right, -shotDirection);

        if (frontBackDot > 0)
        {
            return rightDot > 0 ? Direction.Front : Direction.Left;
        }
        else
        {
            return rightDot > 0 ? Direction.Right : Direction.Back;
        }
    }
}
