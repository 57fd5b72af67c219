using UnityEngine;

/// <summary>
/// Destroys its own GameObject _showTime seconds after Start, 0.5 by default.
/// </summary>
public class DoeTag : MonoBehaviour {

	private float _timeShown;
	public  float _showTime = 0.5f;

	// Use this for initialization
	void Start ()
	{
		_timeShown = _showTime;
	}
	
	// Update is called once per frame
	void Update ()
	{
	    _timeShown-=Time.deltaTime;
	    if(_timeShown<=0.0f)
		{
			Destroy(this.gameObject);
		}
	}
}
