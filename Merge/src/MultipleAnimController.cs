/*
 * Plays random clips from a set on a node's legacy Animation component. Construction adds the
 * component if it is missing and registers each clip under its name, all at one speed. Start plays
 * a random clip. Checking for completion replays a new random clip whenever playback stops if
 * looping, so a looping instance never finishes.
 */
using UnityEngine;

public class MultipleAnimController : IController 
{
    private AnimationClip[] _animationClips;
    private GameObject _animatedNode;
    private bool _loop;

    public MultipleAnimController(ControllerManager context,
        GameObject animatedNode, AnimationClip[] animClips,
        float speed, bool loop
        )
        : base(context)
    {
        _animationClips = animClips;

        Create( animatedNode, speed, loop );
    }

    private void Create( GameObject animatedNode, float speed, bool loop )
    {
        _loop = loop;
        _animatedNode = animatedNode;

        if (!_animatedNode.animation)
        {
            _animatedNode.AddComponent<Animation>();
        }

        // Clips are keyed by name, so clips that share a name share one entry.
        for( int i = 0; i < _animationClips.Length; ++i )
        {
            _animatedNode.animation.AddClip( _animationClips[i], _animationClips[i].name );
            _animatedNode.animation[_animationClips[i].name].speed = speed; 
        }
    }

    protected override void StartImpl()
    {
        PlayRandom();
    }

    private void PlayRandom()
    {
        // The int overload excludes the upper bound, giving 0 to Length-1; at least one clip is
        // required.
        int index = Random.Range(0, _animationClips.Length);

        _animatedNode.animation.Play(_animationClips[index].name);
    }

    protected override float UpdateImpl( float availableTime )
    {
        return availableTime;
    }

    protected override bool IsDoneImpl()
    {
        // IsDone has a side effect: in loop mode it starts the next clip.
        if (!_animatedNode.animation.isPlaying)
        {
            if (_loop)
            {
                PlayRandom();
            }
            else
            {
                return true;
            }
        }

        return false;
    }
}
