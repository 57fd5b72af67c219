/*
 * Previews animated prefabs by spawning one entry of objects at a time, playing one of its clips
 * and drawing a 250-pixel side panel to step through both lists and scrub the clip. SetObject
 * replaces the spawned instance and resets the clip choice, SetAnimation turns the chosen index
 * into an AnimationState and plays it, and OnGUI reads and writes that state on every GUI pass.
 */
using UnityEngine;

public class AnimationViewer : MonoBehaviour
{
    public GameObject[] objects;

    public GameObject target;
    public Animation targetAnimation;
    string[] targetAnimations;
    AnimationState targetAnimationState;

    int selectedObject;
    int selectedAnimation;

    // Use this for initialization
    void Start()
    {
        // Must run before the first OnGUI, which dereferences target and targetAnimationState.
        SetObject();
    }

    void OnGUI()
    {
        GUI.BeginGroup(new Rect(0, 0, 250, Screen.height));
        GUI.Box(new Rect(0, 0, 250, Screen.height), "Animation Viewer");

        GUI.Label(new Rect(30, 30, 210, 25), target.name.Replace("(Clone)", string.Empty));
        if(GUI.Button(new Rect(5, 30, 20, 20), "-"))
        {
            // Steps back with wraparound; adding objects.Length keeps the left operand
            // non-negative, e.g. with 3 objects and index 0, (3 + 0 - 1) % 3 = 2.
            selectedObject = (objects.Length + selectedObject - 1) % objects.Length;
            SetObject();
        }
        if(GUI.Button(new Rect(225, 30, 20, 20), "+"))
        {
            selectedObject = (objects.Length + selectedObject + 1) % objects.Length;
            SetObject();
        }

        GUI.Label(new Rect(30, 60, 210, 25), targetAnimationState.clip.name);
        if(GUI.Button(new Rect(5, 60, 20, 20), "-"))
        {
            selectedAnimation = (targetAnimation.GetClipCount() + selectedAnimation - 1) % targetAnimation.GetClipCount();
            SetAnimation();
        }
        if(GUI.Button(new Rect(225, 60, 20, 20), "+"))
        {
            selectedAnimation = (targetAnimation.GetClipCount() + selectedAnimation + 1) % targetAnimation.GetClipCount();
            SetAnimation();
        }

        // The modulo folds an elapsed time past the clip end back into the slider range, e.g. time
        // 5.5 on a 2-second clip shows as 1.5; the returned value is written back, so dragging the
        // slider scrubs the clip.
        targetAnimationState.time = GUI.HorizontalSlider(new Rect(5, 90, 240, 25), targetAnimationState.time % targetAnimationState.length, 0, targetAnimationState.length);

        if(targetAnimationState.wrapMode == WrapMode.Loop)
        {
            GUI.Label(new Rect(30, 120, 210, 25), "Looping");
        }
        else
        {
            GUI.Label(new Rect(30, 120, 210, 25), "Not Looping");
        }

        GUI.EndGroup();
    }

    void SetObject()
    {
        if(target)
        {
            Destroy(target);
        }

        target = (GameObject)Instantiate(objects[selectedObject]);

        if(target.GetComponentInChildren<TrekAnimalAnimator>())
        {
            target.GetComponentInChildren<TrekAnimalAnimator>().enabled = false;
        }

        targetAnimation = target.GetComponentInChildren<Animation>();
        targetAnimation.cullingType = AnimationCullingType.BasedOnClipBounds;
        selectedAnimation = 0;
        SetAnimation();
    }

    void SetAnimation()
    {
        int index = 0;
        // Animation exposes its states only through enumeration, so the loop counts states until
        // it reaches selectedAnimation; if the index is past the last state, targetAnimationState
        // keeps its previous value.
        foreach(AnimationState animationState in targetAnimation)
        {
            if(index++ == selectedAnimation)
            {
                targetAnimationState = animationState;
                break;
            }
        }

        targetAnimation.Play(targetAnimationState.clip.name);
    }
}
