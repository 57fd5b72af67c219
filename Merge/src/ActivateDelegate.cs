/*
 * Runs the given delegate once when the controller starts, and reports itself done straight away.
 */
using UnityEngine;

public class ActivateDelegate : IController {

    // Use this for initialization
	public ActivateDelegate(ControllerManager context, Run function) : base(context)
	{
		_functionToRun = function;
	}

	protected override void StartImpl()
	{
		_functionToRun();
	}

	protected override bool IsDoneImpl()
	{
		return true;
	}

	private Run _functionToRun;
	public delegate void Run();
}
