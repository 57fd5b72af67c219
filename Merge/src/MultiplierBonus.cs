/*
 * Animates this object once Begin is called. It waits the intro delay, then over the transition
 * time moves from its starting position to the destination while shrinking toward a fixed scale,
 * and finally destroys itself.
 */
using UnityEngine;

public class MultiplierBonus : MonoBehaviour
{
		private Vector3  _startingPos;
		private	Vector3  _endingPos;

		private Vector3  _startingScale;
		private Vector3  _endingScale = new Vector3(.0003742408f, .0003742408f, .0003742408f);

		public float _introTimeToWait = .35f;
		public float _transitionTime = .75f;

		private   bool  _playing = false;
		private   float _introTimeWaited = 0.0f;
		private	  float _transitionDeltaTime = 0.0f;
	
		void Start ()
		{
			_startingPos = transform.position;
			_startingScale = transform.localScale;
		}
	
		// Update is called once per frame
		void Update ()
		{
			if(_playing == true)
			{
				_introTimeWaited += Time.deltaTime;
				if(_introTimeWaited >= _introTimeToWait)
				{
					// The position is kept one unit lower in z than the lerped path. Vector3.Lerp
					// clamps t at 1, so any overshoot in the last frame stays at the end point.
					transform.position =new Vector3((Vector3.Lerp(_startingPos, _endingPos, _transitionDeltaTime)).x,(Vector3.Lerp(_startingPos, _endingPos, _transitionDeltaTime)).y,(Vector3.Lerp(_startingPos, _endingPos, _transitionDeltaTime)).z -1) ;
					transform.localScale = Vector3.Lerp(_startingScale, _endingScale, _transitionDeltaTime);
					_transitionDeltaTime += Time.deltaTime/_transitionTime;
					if(_introTimeWaited - _introTimeToWait >= _transitionTime)
					{
						_playing = false;
						Destroy (gameObject);
					}
				}	
			}	
		}

		public void Begin(Vector3 destination)
		{
			_endingPos= destination;

			_playing = true;
		}
}
