/*
 * When started, moves an object to another transform's x and z while fixing its height at staticY,
 * then reports done at once. The target's position is read at start, not at construction.
 */
using UnityEngine;

public class RepositionSplashController : IController
{
	private Transform _objectToMove;
	private Transform _moveToTransform;
	private float _staticY;

    public RepositionSplashController(ControllerManager context, GameObject objectToMove, Transform moveToTransform, float staticY)
		: base(context)
    {
		_objectToMove = objectToMove.transform;
		_moveToTransform = moveToTransform;
		_staticY = staticY;
	}

	protected override void StartImpl()
	{
		_objectToMove.position = new Vector3(_moveToTransform.position.x, _staticY, _moveToTransform.position.z);
	}

	protected override bool IsDoneImpl()
	{
		return true;
	}
}
