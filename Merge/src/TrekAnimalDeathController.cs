using UnityEngine;

/// <summary>
/// Tips a shot animal onto the ground over about two seconds, matching the ground slope ahead of
/// it.
/// </summary>
public class TrekAnimalDeathController : IController 
{
	private Transform _transform;
	private VelocityTracker _velocityTracker;
	
	private float _parameter;
	private float _parameterRate;
	private Vector3 _initialPosition;
	private Quaternion _initialRotation;
	private Vector3 _finalPosition;
	private Quaternion _finalRotation;
	
	public TrekAnimalDeathController(ControllerManager context, VelocityTracker velocityTracker, Transform animalTransform)
		:base(context)
	{
		_transform = animalTransform;
		_velocityTracker = velocityTracker;
		
		_parameter = 0.0f;
		// A rate of 0.5 per second means the parameter goes from 0 to 1 in 2 seconds.
		_parameterRate = 0.5f;
		_initialPosition = _transform.position;
		_initialRotation = _transform.rotation;
    
		//Define a ray below the projected position of the animal.
		Ray ray = new Ray(_initialPosition + (_velocityTracker.GetVelocity() * 0.5f) + (Vector3.up * 5.0f), -Vector3.up);
		// The ray starts 5 units above where the animal would be half a second ahead, so it hits
		// ground even on rising slopes.
		RaycastHit hit;
		
		//Raycast down to get the ground position and normal.
		if(Physics.Raycast(ray, out hit,
						float.PositiveInfinity,
						(1 << LayerMask.NameToLayer("GroundCollision"))))
		{            
			//The animal should fall in the direction of its face according to the ground normal.
			Quaternion rotationOffset = Quaternion.FromToRotation((_initialRotation * Vector3.up),
																   hit.normal);
			
			//The final position is the projected position based on ground contact
			_finalPosition = hit.point;
                         
			//The final rotation is that of the ground normal and the initial animal rotation.
			_finalRotation = rotationOffset * _initialRotation;
		}
		else
		{
			//if the raycast fails (goes off the map) simply use the velocity of the animal
			//to determine the final position and leave the final rotation the same as the initial.
			_finalPosition = _initialPosition + (_velocityTracker.GetVelocity() * 0.5f);
			// Without ground below, the animal keeps its rotation and only slides along its
			// velocity.
			_finalRotation = _initialRotation;
		}
	}
	
	protected override void StartImpl()
	{
	}
	
	protected override float UpdateImpl(float availableTime)
	{
		// Clamping makes the parameter reach exactly 1.0, which the done check relies on.
		_parameter = Mathf.Clamp01(_parameter + (availableTime * _parameterRate));
		float ratio = EaseOut(_parameter); //Start out funny then get serious (slow) ... guarantees the falling after being shot.
		
		_transform.rotation = Quaternion.Slerp(_initialRotation, _finalRotation, ratio);
		_transform.position = Vector3.Lerp(_initialPosition, _finalPosition, ratio);
		
		return availableTime;
	}
	
	protected override bool IsDoneImpl()
	{
		// An exact comparison works only because the clamp produces exactly 1.0.
		return _parameter == 1.0f;
	}

	/// <summary>
	/// Quartic ease-out, 1 - (t-1)^4: fast at first and slow at the end, for example t 0.5 gives
	/// 0.9375.
	/// </summary>
	private static float EaseOut(float t)
	{   return -1.0f * ((t = t-1) * t * t * t - 1);
    }
}
