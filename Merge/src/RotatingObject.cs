/*
 * Spins the object about _axis at _degreesPerSecond, applied on top of the local rotation captured
 * at Start. The angle comes from total elapsed time, not per-frame steps: 90 degrees per second
 * for 2 seconds gives 180 degrees from the base.
 */
using UnityEngine;

public class RotatingObject : MonoBehaviour
{
	public float _degreesPerSecond;
	
	public Vector3 _axis = Vector3.zero;
	
	private Quaternion _baseRotation = Quaternion.identity;
	private float _elapsedTime = 0.0f;
	
	public void Start()
	{
        this._baseRotation = this.transform.localRotation; 
	}

	public void Update()
	{
        this._elapsedTime += Time.deltaTime;
        this.transform.localRotation = this._baseRotation 
            * Quaternion.AngleAxis(this._degreesPerSecond * this._elapsedTime, this._axis);
	}
}
