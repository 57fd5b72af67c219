/*
 * Wraps a set of interchangeable legacy Animation clips. Play picks one at random, never the same
 * index twice in a row when there are several, rewinds it and cross-fades to it; the other methods
 * then query or move the chosen Clip. SetAnimationComponent must be called before anything else,
 * and Stop, IsDone and GetNormalizedtime also need a prior Play because they read Clip.
 */
using UnityEngine;

[System.Serializable]
public class AnimatorState
{
    public AnimationClip[] _clips;
    public float _crossFadeTime;

    /// <summary>
    /// ClampForever holds the last frame once a clip ends, which Stop and IsDone rely on.
    /// </summary>
    protected WrapMode _wrapMode = WrapMode.ClampForever;
    protected Animation _animationComponent;

    private int _lastRandomIndex = -1;

    public AnimationClip Clip 
    {
        get; 
        private set; 
    }

    public void SetAnimationComponent(Animation animationComponent)
    {
        _animationComponent = animationComponent;
    }

    public virtual void Initialize() {}
    public virtual void Update() {}

    public bool HasAnimations()
    {
        return _clips.Length > 0;
    }

    public void Play()
    {
        AnimationClip nextClip = GetRandomClip();

        if (Clip == nextClip && Clip.wrapMode == WrapMode.ClampForever)
        {
            _animationComponent[Clip.name].normalizedTime = 0f;
        }

        Clip = nextClip;

        _animationComponent[Clip.name].normalizedTime = 0f;
        _animationComponent[Clip.name].wrapMode = _wrapMode;
        // PlayMode.StopAll fades out the other clips on the component, so only this state's clip
        // keeps playing.
        _animationComponent.CrossFade(Clip.name, _crossFadeTime, PlayMode.StopAll);
    }

    public void Stop()
    {
        _animationComponent[Clip.name].normalizedTime = 1f;
    }

    public void RandomizePosition()
    {
        if (Clip)
        {
            _animationComponent[Clip.name].normalizedTime = Random.value;
        }
    }

    public bool IsDone()
    {
        // Looping modes never finish, so a caller that waits on IsDone to move on never gets true
        // for them.
        if (_wrapMode == WrapMode.Loop || _wrapMode == WrapMode.PingPong)
        {
            return false;
        }
        return _animationComponent[Clip.name].time >= _animationComponent[Clip.name].length;
    }

    public float GetNormalizedtime()
    {
        return _animationComponent[Clip.name].normalizedTime;
    }

    public AnimationClip GetRandomClip()
    {
        if (_clips.Length == 0)
        {
            Debug.LogError("No clips assigned");
            return null;
        }

        // Example: with three clips and a last index of 1, a roll of 1 becomes 2; with a single
        // clip the wrap gives 0 again.
        int index = Random.Range(0, _clips.Length);
        if (index == _lastRandomIndex)
        {
            index = (index + 1) % _clips.Length;
        }
        _lastRandomIndex = index;

        return _clips[index];
    }
}
