/*
 * Base for one step of a trek's state machine. The manager calls StateBegin and StateEnd, which
 * switch the animated nodes on and off and then call the subclass hooks. Update adds to
 * ElapsedTime and calls the update hook on each frame this object is active.
 */
using UnityEngine;

public class TrekState : MonoBehaviour
{
	public Transform[] _animatedNodes;
	
	public float ElapsedTime
	{
		get;
		private set;
	}
	
	public TrekStateManager _stateManager;
	
	public void StateBegin()
	{
		ElapsedTime = 0;
		
		foreach(Transform node in _animatedNodes)
		{
			Utils.SetActive(node.gameObject, true);
		}
		
		StateBeginImpl();
	}
	
	public void StateEnd(TrekState nextState)
	{
		foreach(Transform node in _animatedNodes)
		{
			// A node that the next state also animates stays active, so shared nodes are not
			// switched off between states.
			bool shouldDisable = true;
			
			foreach(Transform nextNode in nextState._animatedNodes)
			{
				if(nextNode == node)
				{
					shouldDisable = false;
				}
			}
			
			if(shouldDisable)
			{
				Utils.SetActive(node.gameObject, false);
			}
		}
		
		StateEndImpl();
	}
	
	public void Update()
	{
		ElapsedTime += Time.deltaTime;
		
		StateUpdateImpl();
	}
		
	protected virtual void StateBeginImpl()
	{
	}
	
	protected virtual void StateUpdateImpl()
	{
	}
	
	protected virtual void StateEndImpl()
	{
	}
	
	protected void SetAnimationSpeed(float speed)
	{
		foreach(Transform node in _animatedNodes)
		{	
			Utils.SetAnimationSpeed(node.gameObject, speed);
		}
	}
	
	protected void ResetAnimations()
	{
		foreach(Transform node in _animatedNodes)
		{
			node.animation.Rewind();
			node.animation.Sample();
		}
	}	
}
