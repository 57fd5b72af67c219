/*
 * Sets a node's local rotation to a fixed quaternion when started and reports done at once. The
 * rotation replaces the current one rather than being combined with it.
 */
using UnityEngine;

public class SetRotationController : IController
{
    private GameObject _rotatedNode;
	private Quaternion _baseRotation = Quaternion.identity;

    public SetRotationController(ControllerManager context, GameObject rotatedNode, Quaternion rotation)
		: base(context)
    {
        _rotatedNode = rotatedNode;
		_baseRotation = rotation;
	}
	
	protected override void StartImpl()
	{
        _rotatedNode.transform.localRotation = _baseRotation;
	}

	protected override bool IsDoneImpl()
	{
		return true;
	}
}
