/*
 * Starts both animated text elements as soon as the object starts.
 */
using UnityEngine;

public class BonusGameDisplay : MonoBehaviour
{
    public ActiveText _bonusActiveText;
    public ActiveText _gameActiveText;

    void Start()
    {
        _bonusActiveText.Play();
        _gameActiveText.Play();
    }
}
