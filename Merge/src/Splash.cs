/*
 * Holds per-splash fade-in, idle and fade-out seconds and a skip flag, which SplashOrganizer reads
 * each frame.
 */
using UnityEngine;

public class Splash : MonoBehaviour
{
 
    public enum BackgroundColor
    {
        Black,
        White
    }

    public BackgroundColor _backgroundColor;
    public float _fadeInTime = 1f;
    public float _idleTime = 1f;
    public float _fadeOutTime = 1f;
    public bool _clickable = true;
}
