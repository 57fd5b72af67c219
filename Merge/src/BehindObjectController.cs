/*
 * Finishes once one transform lies behind another. The test is the sign of the dot product between
 * the second object's forward direction and the direction from it to the first object.
 */
using UnityEngine;

public class BehindObjectController : IController {

    // Use this for initialization
    public BehindObjectController(ControllerManager context, Transform objectToTest, Transform objectToBeBehind)
        : base(context)
	{
        _objectToTest = objectToTest;
        _objectToBeBehind = objectToBeBehind;
	}

    protected override void StartImpl()
    {
        base.StartImpl();
    }

    protected override float UpdateImpl(float availableTime)
    {
        return availableTime;
    }

    protected override bool IsDoneImpl()
    {
        // Rotating Vector3.forward by the rotation gives the object's forward axis. Example:
        // forward (0,0,1) and an offset of (0,0,-2) normalize to a dot of -1, so the step is done.
        // A point exactly to the side gives 0 and does not count as behind.
        Matrix4x4 m = Matrix4x4.TRS(Vector3.zero, _objectToBeBehind.rotation, new Vector3(1, 1, 1));
        Vector3 forwardVector = m.MultiplyVector(Vector3.forward);
        Vector3 objectPosition = _objectToTest.position - _objectToBeBehind.position;

        forwardVector.Normalize();
        objectPosition.Normalize();

        float dotResult = Vector3.Dot(objectPosition, forwardVector);

        return dotResult < 0.0f;
    }

    private Transform _objectToTest;
    private Transform _objectToBeBehind;
}
