/*
 * Stores the trek id, and if a LockableButton is on the same object, sets all six of its sprite
 * names to that trek's animal sprite, so the button looks the same in every state, locked or
 * unlocked.
 */
using UnityEngine;

public class TrekButtonSetup : MonoBehaviour
{
    public TrekID _trekID;

    public void SetupButton(TrekID trekID)
    {
        _trekID = trekID;

        LockableButton lockableButton = GetComponent<LockableButton>();

        if (lockableButton != null)
        {
            lockableButton._normalSprite = NameLookup.GetTrekAnimalSpriteName(_trekID);
            lockableButton._disabledSprite = NameLookup.GetTrekAnimalSpriteName(_trekID);
            lockableButton._activatedSprite = NameLookup.GetTrekAnimalSpriteName(_trekID);
            lockableButton._lockedNormalSprite = NameLookup.GetTrekAnimalSpriteName(_trekID);
            lockableButton._lockedDisabledSprite = NameLookup.GetTrekAnimalSpriteName(_trekID);
            lockableButton._lockedActivatedSprite = NameLookup.GetTrekAnimalSpriteName(_trekID);
        }
    }
}
