using System;
using UnityEngine;

/// <summary>
/// Eases a transform's local Euler angles from their value at start by a fixed change over a
/// duration, in one of four styles. Progress is a factor that _amountPerDelta moves each update.
/// UpdateRotation wraps, reflects or clamps that factor according to the style, and Sample turns it
/// into an eased angle. Only Once ever reports done; Loop, PingPong and Repeat keep running until
/// stopped from outside.
/// </summary>
public sealed class StyleRotationController : IController
{
    /// <summary>
    /// Once stops at the end. Loop jumps back to the start. PingPong reverses at each end. Repeat
    /// starts again from the angle it reached and adds the change again after a new delay.
    /// </summary>
    public enum Style
    {
        Once,
        Loop,
        PingPong,
        Repeat
    }

    [System.Serializable]
    public class RotationInfo
    {
        public float _duration;
        public float _delay;
        public Vector3 _rotationChange;
        public Style _rotationStyle;
    }

    private RotationInfo _rotationInfo;
    private Vector3 _from;
    private Vector3 _to;
    private Transform _rotationNode;
    private bool _finished;
    private float _rotationFactor = 0.0f; // 0..1
    private float _amountPerDelta = 0.0f;
    float _delayed = 0.0f;

    public StyleRotationController(ControllerManager context, Transform rotatedNode, RotationInfo rotInfo)
		: base(context)
    {
		_rotationInfo = rotInfo;
        _rotationNode = rotatedNode;
	}

	protected override void StartImpl()
	{
		base.StartImpl();

		_from = _rotationNode.localRotation.eulerAngles;
		_to = _from + _rotationInfo._rotationChange;
		// _delayed starts at the full delay, so the first pass begins with the first update. Only
		// Repeat's restarts, which set it to 0, wait out the delay.
		_delayed = _rotationInfo._delay;
		_finished = false;

        // The rate is 1/duration per second, so a duration of 2 gives 0.5. A duration of zero or
        // below gives 1000, which finishes almost at once.
        _amountPerDelta = Mathf.Abs(_rotationInfo._duration > 0.0f ? 1.0f / _rotationInfo._duration : 1000.0f);
	}

	protected override float UpdateImpl(float availableTime)
	{
        float deltaTime = availableTime;

		_delayed += availableTime;

		if(_delayed >= _rotationInfo._delay)
		{
            UpdateRotation(deltaTime);
		}
		
		return availableTime;
	}

    private void UpdateRotation(float delta)
    {
        _rotationFactor += _amountPerDelta * delta;

        // set rotation factor appropriately based on current style
        if (_rotationInfo._rotationStyle == Style.Loop)
        {
            if (_rotationFactor > 1.0f)
            {
                // For Loop, an overshoot wraps back toward the start; 1.2 becomes 0.2.
                _rotationFactor -= Mathf.Floor(_rotationFactor);
            }
        }
        else if (_rotationInfo._rotationStyle == Style.PingPong)
        {
            if (_rotationFactor > 1.0f)
            {
                // For PingPong, an overshoot reflects: 1.2 becomes 0.8 and the rate flips sign,
                // and below zero -0.1 becomes 0.1 and the rate flips back.
                _rotationFactor = 1.0f - (_rotationFactor - Mathf.Floor(_rotationFactor));
                _amountPerDelta = -_amountPerDelta;
            }
            else if (_rotationFactor < 0.0f)
            {
                _rotationFactor = -_rotationFactor;
                _rotationFactor -= Mathf.Floor(_rotationFactor);
                _amountPerDelta = -_amountPerDelta;
            }
        }

        if (_rotationInfo._rotationStyle == Style.Once || _rotationInfo._rotationStyle == Style.Repeat)
        {
            if (_rotationFactor > 1.0f || _rotationFactor < 0.0f)
            {
                // Once and Repeat clamp an overshoot and sample exactly at the end, so the final
                // angle is never passed.
                _rotationFactor = Mathf.Clamp01(_rotationFactor);

                // sample at end factor
                Sample(_rotationFactor);

                if (_rotationInfo._rotationStyle == Style.Once)
                {
                    _finished = true;
                }
                else
                {
                    _from = _rotationNode.localRotation.eulerAngles;
                    _to = _from + _rotationInfo._rotationChange;

                    _rotationFactor = 0.0f;
                    _delayed = 0.0f;
                }
            }
            else
            {
                Sample(_rotationFactor);
            }
        }
        else
        {
            Sample(_rotationFactor);
        }
    }

    /// Sample the rotation based on a factor.
    private void Sample(float factor)
    {
        float val = Mathf.Clamp01(factor);

        // val − sin(2π·val)/2π is 0 at 0, 0.5 at 0.5 and 1 at 1, with zero slope at both ends, so
        // the turn starts and ends slowly.
        val = (val - (Mathf.Sin(val * Mathf.PI * 2.0f) / (Mathf.PI * 2.0f)));

        // Lerping the Euler vectors, rather than using a slerp, lets a change such as (0, 360, 0)
        // make a full turn.
        _rotationNode.localRotation = Quaternion.Euler(Vector3.Lerp(_from, _to, val));
    }

	protected override bool IsDoneImpl()
	{
		return _rotationInfo._rotationStyle == Style.Once ? _finished : false;
	}
}
