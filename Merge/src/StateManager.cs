/*
 * Runs one state object at a time, advancing it once per frame. Each frame Update calls the
 * current state's StateUpdate; when that returns a different instance, the old state's StateEnd
 * runs, then the new state's StateBegin, and the new state becomes current. StartState forces a
 * switch to a freshly built state of a given type. IState wraps each hook so that ElapsedTime
 * resets on begin and grows by the frame time before each update.
 */
using UnityEngine;

public class StateManager : MonoBehaviour
{
	private IState m_currentState;

	/// <summary>
	/// The amount of time that has elapsed in the current state
	/// </summary>
	public float ElapsedStateTime
	{
		get
		{
			if (m_currentState != null)
				return m_currentState.ElapsedTime;
			return 0.0f;
		}
	}
	
	public bool IsInState<T>() where T : IState
	{
		return (m_currentState != null) && (m_currentState is T);
	}
	
	private void Update()
	{
		if (m_currentState != null)
		{
			IState activeState = m_currentState.StateUpdate(this);
			// Returning this keeps the state; returning null ends it and leaves the manager idle
			// until StartState is called.
			if (activeState != m_currentState)
			{
				if (m_currentState != null)
					m_currentState.StateEnd(this);

				if (activeState != null)
					activeState.StateBegin(this);

				m_currentState = activeState;
			}
		}
	}
	
	public void StartState<T>() where T : IState, new()
	{          
		if (m_currentState != null)
			m_currentState.StateEnd(this);

		IState newState = new T();
		// Begin runs before the assignment, so IsInState still reports the old state during
		// StateBeginImpl.
		newState.StateBegin(this);

		m_currentState = newState;
	}
	
	public abstract class IState
	{
		protected IState() {}

		public float ElapsedTime { get; private set; }

		public void StateBegin(StateManager context)
		{
			ElapsedTime = 0;
			StateBeginImpl(context);
		}

		public IState StateUpdate(StateManager context)
		{
			// Because it is incremented before the update, the first update after a begin already
			// sees one frame's deltaTime.
			ElapsedTime += Time.deltaTime;
			return StateUpdateImpl(context);
		}

		public void StateEnd(StateManager context)
		{
			StateEndImpl(context);
		}

		protected virtual void StateBeginImpl(StateManager context) {}

		protected virtual IState StateUpdateImpl(StateManager context)
		{
			return this;
		}
		protected virtual void StateEndImpl(StateManager context) {}
	}
}
