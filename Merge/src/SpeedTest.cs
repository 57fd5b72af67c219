using UnityEngine;

/// <summary>
/// Wanders on the XZ plane: speeds up to about 6 units per second and picks a new heading every 3
/// seconds.
/// </summary>
public class SpeedTest : MonoBehaviour {
	
	public float speed;				// Speed liniar
	private float turnTimer;		// Timer for the turn direction
	
	public Vector3 direction = Vector3.forward;	// direction
	private Vector3 turnDirection = Vector3.forward;		// direction to turn

	private float turnSpeed = 30;	// speed at wich normal instance is turning

	// Use this for initialization
	void Start () {
				
	}
	
	// Update is called once per frame
	void Update () {
		
		// Increase speed overtime
		if(speed < 6) speed += Time.deltaTime* 0.3f;
		
		// Turning instance timer
		if(turnTimer > 3){
			// On the frame the timer wraps, the heading is re-picked but not steered, so that
			// frame keeps the old direction.
			turnTimer = 0;
			// Randomize direction
			turnDirection = Quaternion.Euler(0,Random.Range(-120,120),0) * direction;
			// Randomize speed turning
			turnSpeed = Random.Range(10f,100f);
		} else {
			turnTimer += Time.deltaTime;
			// Max magnitude delta of 1 lets the length drift toward the target's; both are unit
			// length here, so direction stays unit.
			direction = Vector3.RotateTowards(direction, turnDirection, Mathf.Deg2Rad * turnSpeed * Time.deltaTime, 1f);	
		}
		
		// move gameobject
		transform.position += direction*speed*Time.deltaTime;
		transform.LookAt(transform.position + direction);
		
	}
}
