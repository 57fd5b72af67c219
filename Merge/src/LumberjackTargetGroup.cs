/*
 * Tracks how many child LumberjackTargets are still in play. Once every one has reported a hit or
 * a miss, it wakes the next stage a single time: the next target group after _nextGroupDelay, or
 * the next tree group at once if there is no next target group.
 */
using UnityEngine;

public class LumberjackTargetGroup : MonoBehaviour
{
	public LumberjackTargetGroup _nextTargetGroup;
	public LumberjackTreeGroup _nextTreeGroup;
	
	private float _nextGroupDelay = 0.25f;
	private float _timeWaited = 0.0f;
	private int _numTargets = 0;
	
	private bool _goneDown = false;

	// Use this for initialization
	void Start()
	{
		Reset();
	}
	
	public void Reset()
	{
		// Recounts only after the previous round has fully reported, so a Reset mid-round keeps
		// the current count.
		if(_numTargets <= 0)
		{
			_numTargets = 0;
			LumberjackTarget[] lumberjackTargets = gameObject.GetComponentsInChildren<LumberjackTarget>();
			_numTargets = lumberjackTargets.Length;
			_goneDown = false;
			_timeWaited = 0.0f;
		}
	}
	
	void Update()
	{
		if(_goneDown == false && _numTargets <= 0)
		{
			_timeWaited += Time.deltaTime;
			
			// At 60 fps, the 0.25 delay is crossed about 15 frames after the count reaches zero.
			if(_nextTargetGroup != null && _timeWaited >= _nextGroupDelay)
			{
				_goneDown = true;
				_nextTargetGroup.WakeUpNow();
			}
			else if(_nextTargetGroup == null && _nextTreeGroup != null)
			{
				// With no next target group, the tree group is woken without any wait.
				_goneDown = true;
				_nextTreeGroup.WakeUpNow();
			}
		}
	}
	
	public void TargetHit()
	{
		// Hits and misses both count a target off.
		_numTargets--;
	}
	
	public void TargetMissed()
	{
		_numTargets--;
	}
	
	public void WakeUpNow()
	{
		LumberjackTarget[] lumberjackTargets = gameObject.GetComponentsInChildren<LumberjackTarget>();
		
		foreach(LumberjackTarget lumberjackTarget in lumberjackTargets)
		{
			lumberjackTarget.ActivateNow();	
		}
	}
}
