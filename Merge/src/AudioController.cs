/*
 * Plays an AudioManager sound as a controller step. The two looping constructors replay the sound
 * each time it has been silent for loopDelay seconds. They finish once the counted time passes
 * audioDuration, or never when noDuration is set. The index constructors leave _loop false, so the
 * sound is requested once and the step reports done at once. Playback goes through
 * AudioManager.PlaySound, which only queues the request, so the sound starts on a later frame.
 */
using UnityEngine;

public class AudioController : IController {

    // Use this for initialization
	public AudioController(ControllerManager context, AudioManager.AudioProperties audio, float loopDelay, float audioDuration) : base(context)
	{
        _loop = true;
        _index = 0;
        _audioDuration = audioDuration;
        _loopDelay = loopDelay;
        _audio = audio;
        _noDuration = false;
	}

    public AudioController(ControllerManager context, AudioManager.AudioProperties audio, float loopDelay, bool noDuration) : base(context)
    {
        _loop = true;
        _index = 0;
        _audioDuration = 0.0f;
        _loopDelay = loopDelay;
        _audio = audio;
        _noDuration = noDuration;
    }

    public AudioController(ControllerManager context, AudioManager.AudioProperties audio, int index) : base(context)
    {
        _index = index;
        _audio = audio;
        _noDuration = false;
    }

    public AudioController(ControllerManager context, AudioManager.AudioProperties audio) : base(context)
    {    
        _index = 0;
        _audio = audio;
        _noDuration = false;
    }

    protected override void StartImpl()
    {
        // The shared properties object is changed in place before it is queued, so the request
        // carries this controller's index.
        _audio._index = _index;
        AudioManager.Instance.PlaySound(_audio);

        _timeElapsedDelay = 0.0f;
        _timeElapsedDuration = 0.0f;
    }
    protected override float UpdateImpl(float availableTime)
    {
        if (_loop)
        {
            // The request is only queued, so the name is not yet playing in the first frames after
            // StartImpl, and the delay can start counting before the first play is heard. Example:
            // with loopDelay 1.0 and 0.25 s frames, four silent frames queue another play.
            if (!AudioManager.Instance.IsCurrentlyPlaying(_audio._name))
            {
                _timeElapsedDelay += availableTime;
                if (_timeElapsedDelay >= _loopDelay)
                {
                    _timeElapsedDelay = 0.0f;
                    AudioManager.Instance.PlaySound(_audio);
                }
            }

            // The duration clock stops growing once it reaches _audioDuration. With the 0 set by
            // the noDuration constructor, it never grows.
            if(_timeElapsedDuration < _audioDuration)
            {
                _timeElapsedDuration += availableTime;
            }
        }

        return availableTime;
    }

    /// <summary>
    /// The checks run in order. A non-looping controller is done at once, noDuration then keeps it
    /// running, and only after that is the duration clock consulted.
    /// </summary>
    protected override bool IsDoneImpl()
    {
        if (!_loop)
            return true;
        if (_noDuration)
            return false;
        if (_audioDuration < _timeElapsedDuration)
            return true;

        return false;
    }

    private AudioManager.AudioProperties _audio;
    private int _index;
    private bool _loop;
    private float _loopDelay;
    private float _timeElapsedDelay;
    private float _timeElapsedDuration;
    private float _audioDuration;
    private bool _noDuration;
}
