/*
 * Base MonoBehaviour for the shot-report states. StateBegin clears StateFinished and ElapsedTime
 * before calling the subclass's StateBeginImpl. Unity's per-frame Update adds Time.deltaTime to
 * ElapsedTime and then calls StateUpdateImpl.
 */
using UnityEngine;

public class IReportState : MonoBehaviour
{
	public float ElapsedTime
	{
		get;
		private set;
	}
	
	public bool StateFinished
	{
		get;
		set;
	}

	// External interface functions
	public void StateBegin()
	{
		StateFinished = false;
		ElapsedTime = 0.0f;

		this.StateBeginImpl();
	}

	public void StateEnd()
	{
		this.StateEndImpl();
	}


	// Inernal state functions
    protected virtual void StateBeginImpl()
	{

	}

    protected virtual void StateUpdateImpl()
	{

	}

    protected virtual void StateEndImpl()
	{

	}

	 public virtual void StateDisableAll()
	{

	}

	public virtual void OnSkipButtonClicked()
	{

	}

	public virtual void OnBadgeButtonClicked(Button sender)
	{

	}

	public virtual void OnPowerUpButtonClicked(Button sender)
	{

	}

	// State Functions
	public void Update ()
	{
		ElapsedTime += Time.deltaTime;
		this.StateUpdateImpl();
	}

	/// <summary>
	/// The shown states override this to call their own private MoveToNextState.
	/// </summary>
	protected virtual void MoveToNextStateImpl()
	{

	}
}
