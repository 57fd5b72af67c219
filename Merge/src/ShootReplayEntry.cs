/*
 * Pairs a shot time with a shot position for replay. Both values are fixed at construction and
 * only read afterwards; the empty constructor gives time 0 at the origin.
 */
using UnityEngine;

public class ShootReplayEntry
{
	private float _time;
	private Vector3 _position = new Vector3(0,0,0);
	
	public ShootReplayEntry(){}
	
	public ShootReplayEntry( float t, Vector3 p ){ _time = t; _position = p; }
	
	public float GetShootTime(){ return _time; }
	
	public Vector3 GetShootPosition(){ return _position; }
}
