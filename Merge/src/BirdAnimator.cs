/*
 * Plays the fly state from the start and freezes it on its last frame whenever tracked speed falls
 * below _movingThreshold. Once speed recovers, it restarts the state with a random clip.
 */
using UnityEngine;

[RequireComponent(typeof(VelocityTracker))]
[RequireComponent(typeof(Target))]
public class BirdAnimator : Animator
{
    public AnimatorMotionState _fly;
    public float _movingThreshold = 0.5f;

    private bool _playing;

    // Use this for initialization
    protected override void Start()
    {
        base.Start();
        _fly.Play();
        _playing = true;
    }

    // Update is called once per frame
    protected override void Update()
    {
        base.Update();

        float speed = _velocityTracker.GetSpeed();
        
        if (speed < _movingThreshold)
        {
            // This runs on every slow frame; _playing limits the restart below to one Play per
            // recovery.
            _fly.Stop();
            _playing = false;
        }
        else if (!_playing)
        {
            _playing = true;
            _fly.Play();
        }
    }
}
