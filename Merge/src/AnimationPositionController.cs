/*
 * Plays a clip on the Animation component of the controller manager's own game object and finishes
 * once that component stops playing. The constructor adds the component if it is missing and
 * registers the clip under animName.
 */
using UnityEngine;

public class AnimationPositionController : IController {

    // Use this for initialization
	public AnimationPositionController (ControllerManager context, AnimationClip anim, string animName) : base(context)
	{
        if (!Context.animation) 
		{
            Context.gameObject.AddComponent<Animation>();
		}

        _animName = animName;
		Context.animation.AddClip(anim, _animName);
	}

    protected override void StartImpl()
    {
        Context.animation.Play(_animName);
    }

    protected override bool IsDoneImpl()
    {
        return !Context.animation.isPlaying;
    }

    private string _animName;
}
