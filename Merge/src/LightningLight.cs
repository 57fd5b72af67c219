/*
 * Flickers this object's light between minimum and maximum intensity during scheduled windows. The
 * light is set to the minimum on activation and again on deactivation.
 */
using UnityEngine;

public class LightningLight : BonusEntity
{	
	public float[] _startTimes;
	public float[] _durationTimes;
	public float _minIntensity;
	public float _maxIntensity;
	
	public override void Activate()
	{
		gameObject.light.intensity = _minIntensity;
		ControllerManager.ClearControllers();
		for(int i=0; i<_startTimes.Length; i++)
		{
			// _durationTimes needs at least as many entries as _startTimes. Each wait spans from
			// the previous window's end to the next start time.
			ControllerManager.PushController(new WaitController(ControllerManager, (i == 0) ? _startTimes[i] : _startTimes[i]-_startTimes[i-1]-_durationTimes[i-1]));
			ControllerManager.PushController(new LightIntensityRandomController(ControllerManager, gameObject.light, _minIntensity, _maxIntensity, _durationTimes[i], true));
		}	
	}

	public override void Deactivate()
	{
		ControllerManager.ClearControllers();
		gameObject.light.intensity = _minIntensity;
	}
}
