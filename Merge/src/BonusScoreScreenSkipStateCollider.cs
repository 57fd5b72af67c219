/*
 * Forwards clicks to _bgs.EndIfScoreScreen.
 */
using UnityEngine;

public class BonusScoreScreenSkipStateCollider : MonoBehaviour
{
    public BonusGameState _bgs;

    private void OnClick()
    {
        _bgs.EndIfScoreScreen();
    }
}
