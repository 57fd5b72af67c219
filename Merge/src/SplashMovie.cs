/*
 * Plays the bundled full-screen movie every time this object is enabled. Only the very first run
 * uses the Hidden control mode; later runs let any input cancel the movie.
 */
using UnityEngine;

public class SplashMovie : MonoBehaviour
{
    private void OnEnable()
    {
        if (PlayerPrefs.HasKey("SplashSeen"))
        {
            Handheld.PlayFullScreenMovie("TournamentEdition.mp4", Color.black, FullScreenMovieControlMode.CancelOnInput, FullScreenMovieScalingMode.AspectFill);
        }
        else
        {
            PlayerPrefs.SetInt("SplashSeen", 1);
            Handheld.PlayFullScreenMovie("TournamentEdition.mp4", Color.black, FullScreenMovieControlMode.Hidden, FullScreenMovieScalingMode.AspectFill);
        }
    }
}
