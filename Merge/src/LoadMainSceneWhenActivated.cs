using UnityEngine;

public class LoadMainSceneWhenActivated : MonoBehaviour
{
    void Start()
    {
        // First-time players go to quick start or resume a trek; everyone else goes to the main
        // menu.
        if (GameStatus.Instance.FirstTimePlay)
        {
            LoadQuickStart();
        }
        else
        {
            LoadingIndicator.LoadLevelWithLoadingIndicator("MainMenu");
        }
    }

    void LoadQuickStart()
	{
		if (GameStatus.Instance.Player.HasPreviousSingleTrek)
			{
                GameStatus.Instance._resumeInFirstTimePlay = true;
                // Fills a null selected version with the default value of its type and leaves a
                // set value unchanged.
                GameStatus.Instance._selectedVersion = GameStatus.Instance._selectedVersion ?? GameStatus.Instance._selectedVersion.GetValueOrDefault();
				
                TrekID? trekID = GameStatus.Instance._selectedTrek;
                StandID? standID = GameStatus.Instance._selectedStand;
				
				// Technically shouldn't be possible to reach this, but it's here for completeness
				// Also can happen when user had progress from before but never started a trek. Doesn't erase progress
				if (trekID == null && standID == null)
				{
					GameStatus.Instance.Player.HasPreviousSingleTrek = false;
					
					LoadingIndicator.LoadLevelWithLoadingIndicator("QuickStartMenu");
				}
				else
				{
					GameStatus.Instance.LoadSelectedTrek();
				}
			}
			else
			{
				// Saves the adventure before quick start is shown.
				GameStatus.Instance.Player.SaveAdventure();
				LoadingIndicator.LoadLevelWithLoadingIndicator("QuickStartMenu");
			}
	}
}
