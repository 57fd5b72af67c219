// Stand-in for NGUI's UITweener (NGUI 2.x): the base of TweenPosition, TweenScale and TweenColor.
// Each Update moves the tween's factor by Time.deltaTime / duration (after `delay` seconds) and
// applies it through OnUpdate; Once ends at the end value and disables the component, Loop starts
// over, PingPong turns back at either end.
using UnityEngine;

public abstract class UITweener : IgnoreTimeScale
{
	public enum Method
	{
		Linear,
		EaseInOut,
	}

	public enum Style
	{
		Once,
		Loop,
		PingPong,
	}

	public Method method = Method.Linear;
	public Style style = Style.Once;
	public float delay = 0f;
	public float duration = 1f;

	bool mStarted = false;
	float mDelayLeft = 0f;
	float mDuration = 0f;
	float mAmountPerDelta = 1f;
	float mFactor = 0f;

	float amountPerDelta
	{
		get
		{
			if (mDuration != duration)
			{
				mDuration = duration;
				mAmountPerDelta = Mathf.Abs((duration > 0f) ? 1f / duration : 1000f);
			}
			return mAmountPerDelta;
		}
	}

	protected void Update()
	{
		float delta = Time.deltaTime;

		if (!mStarted)
		{
			mStarted = true;
			mDelayLeft = delay;
		}

		if (mDelayLeft > 0f)
		{
			mDelayLeft -= delta;
			if (mDelayLeft > 0f) return;
			// Only the part of the frame after the delay moves the tween.
			delta = -mDelayLeft;
			mDelayLeft = 0f;
		}

		mFactor += amountPerDelta * delta;

		if (style == Style.Loop)
		{
			if (mFactor > 1f)
			{
				mFactor -= Mathf.Floor(mFactor);
			}
		}
		else if (style == Style.PingPong)
		{
			if (mFactor > 1f)
			{
				mFactor = 1f - (mFactor - Mathf.Floor(mFactor));
				mAmountPerDelta = -mAmountPerDelta;
			}
			else if (mFactor < 0f)
			{
				mFactor = -mFactor;
				mFactor -= Mathf.Floor(mFactor);
				mAmountPerDelta = -mAmountPerDelta;
			}
		}

		if (style == Style.Once && (mFactor > 1f || mFactor < 0f))
		{
			mFactor = Mathf.Clamp01(mFactor);
			Sample(mFactor, true);
			enabled = false;
		}
		else
		{
			Sample(mFactor, false);
		}
	}

	/// <summary>
	/// Applies the value at the given factor (0 = from, 1 = to), shaped by the method.
	/// </summary>
	protected void Sample(float factor, bool isFinished)
	{
		float val = Mathf.Clamp01(factor);

		if (method == Method.EaseInOut)
		{
			float pi2 = Mathf.PI * 2f;
			val = val - Mathf.Sin(val * pi2) / pi2;
		}

		OnUpdate(val, isFinished);
	}

	/// <summary>
	/// Starts the tween over from its beginning (its end when it is playing backwards) and shows
	/// that value at once; the delay is waited for again.
	/// </summary>
	public void Reset()
	{
		mStarted = false;
		mFactor = (mAmountPerDelta < 0f) ? 1f : 0f;
		Sample(mFactor, false);
	}

	protected abstract void OnUpdate(float factor, bool isFinished);

	/// <summary>
	/// Gets (or adds) the tween of type T on the object, sets it to play forward once over the
	/// given duration from its start, and enables it.
	/// </summary>
	public static T Begin<T>(GameObject go, float duration) where T : UITweener
	{
		T comp = go.GetComponent<T>();
		if (comp == null)
		{
			comp = go.AddComponent<T>();
		}

		comp.mStarted = false;
		comp.duration = duration;
		comp.mFactor = 0f;
		comp.mAmountPerDelta = Mathf.Abs(comp.mAmountPerDelta);
		comp.style = Style.Once;
		comp.enabled = true;
		return comp;
	}
}
