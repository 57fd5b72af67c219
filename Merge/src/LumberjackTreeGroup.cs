/*
 * Wakes every child LumberjackTree together and advances the camera when this group's turn comes.
 * Once every tree has reported FallFinished, it wakes the next target group a single time.
 */
using UnityEngine;

public class LumberjackTreeGroup : MonoBehaviour
{
	public BonusGameState _bgs;
	public LumberjackTargetGroup _nextTargetGroup;
	
	public int _groupID = 0;
	
	private int _numTargets = 0;
	private bool _goneDown = false;

	// Use this for initialization
	void Start()
	{
		Reset();
	}
	
	public void Reset()
	{
		// Recounts only when no trees are pending.
		if(_numTargets <= 0)
		{
			_numTargets = 0;
			LumberjackTree[] LumberjackTrees = gameObject.GetComponentsInChildren<LumberjackTree>();
			_numTargets = LumberjackTrees.Length;
			_goneDown = false;
		}
	}
	
	void Update()
	{
		if(_goneDown == false && _numTargets <= 0)
		{
			_goneDown = true;
			if(_nextTargetGroup != null)
			{
				_nextTargetGroup.WakeUpNow();
			}
		}
	}
	
	public void FallFinished()
	{
		_numTargets--;
	}
	
	public void WakeUpNow()
	{
		// The camera index is compared with _groupID minus 1: group 2 advances the camera only
		// when the camera index is 1.
		if (_bgs.GetCameraIndex() == (_groupID - 1)) { 
			_bgs.NextCamera();
		}
		LumberjackTree[] lumberjackTrees = gameObject.GetComponentsInChildren<LumberjackTree>();		
		foreach(LumberjackTree lumberjackTree in lumberjackTrees)
		{
			lumberjackTree.ActivateNow();	
		}
		// One "Timber" sound plays for the whole group, not one per tree.
		AudioManager.Instance.PlaySound("Timber");
	}
}
