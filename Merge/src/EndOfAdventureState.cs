/*
 * Base for the end-of-adventure screen states, which EndOfAdventureStateManager switches between.
 * StateBegin activates the state's animated nodes, shows the local user's name, and then calls the
 * subclass hook. StateEnd deactivates only the nodes that the next state does not also list, so
 * shared nodes keep running across the switch. Update forwards each frame to StateUpdateImpl while
 * the state's object is active.
 */
using UnityEngine;

public class EndOfAdventureState : MonoBehaviour
{
	public Transform[] _animatedNodes;
	public EndOfAdventureStateManager _stateManager = null;
	public UILabel _nameLabel;
	
	public void StateBegin()
	{
		// Activate my stuff
		foreach(Transform child in _animatedNodes)
		{
			Utils.SetActive(child.gameObject, true);
		}
		
		_nameLabel.text = Social.localUser.userName;
		StateBeginImpl();
	}
	
	public void StateEnd(EndOfAdventureState nextState)
	{
		// Deactivate things not in other list
		foreach(Transform child in _animatedNodes)
		{
			bool deactivateChild = true;
			// nextState must not be null, because its node list is read here.
			foreach(Transform childOther in nextState._animatedNodes)
			{
				if (childOther == child)
				{
					deactivateChild = false;
				}
			}
			if (deactivateChild)
				Utils.SetActive(child.gameObject, false);
		}
		
		StateEndImpl();
	}
	
	public void Update()
	{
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
		foreach(Transform child in _animatedNodes)
		{
			Utils.SetAnimationSpeed(child.gameObject, speed);
		}
	}
	
	protected void ResetAnimations()
	{
		foreach(Transform child in _animatedNodes)
		{
			// Sample applies the rewound first-frame pose at once, instead of waiting for the next
			// animation update.
			child.animation.Rewind();
			child.animation.Sample();
		}
	}
}
