/*
 * Activates itself and its children on Start, then deactivates the whole tree on its first Update,
 * after which Update no longer runs.
 */
using UnityEngine;

public class UpsellButton : MonoBehaviour
{
    public AdventureModeBackButton _multiSelectButton;
    public AdventureID _adventureID;

    void Start()
    {
        SetEnabled(true);
    }

    // Update is called once per frame
    void Update()
    {
        SetEnabled(false);
    }

    void SetEnabled(bool enabled)
    {
        Utils.SetActive(this.gameObject, enabled);
    }
}
