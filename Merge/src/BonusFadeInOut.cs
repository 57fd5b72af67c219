/*
 * Toggles a fade camera object and broadcasts FadeIn or FadeOut to every script on this object and
 * its children.
 */
using UnityEngine;

public class BonusFadeInOut : MonoBehaviour
{
    public GameObject _camera;

    public void Show(bool show)
    {
        Utils.SetActive(_camera, show);
    }

    public void FadeInBlack()
    {
        BroadcastMessage("FadeIn");
    }

    public void FadeOutBlack()
    {
        BroadcastMessage("FadeOut");
    }
}
