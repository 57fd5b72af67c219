using UnityEngine;

/// <summary>
/// This class is for showing what's needed to 
/// unlock a bonus game.
/// This class will be used in BonusOnlyMenu page
/// </summary>
public class BonusGameLockedInfo : MonoBehaviour 
{
    public UILabel _badgesNeededLabel;

    public void SetupForBonusGame(BonusID bonusID)
    {
        // Each adventure owns three consecutive bonus IDs, so ID 7 is adventure 2, third slot.
        AdventureID adventureID = (AdventureID)((int)bonusID / 3);
        int numBadgesNeeded = 0;
        // The first bonus of an adventure needs no badges, the second 5 and the third 10.
        if ((int)bonusID % 3 == 1)
        {
            numBadgesNeeded = 5;
        }
        else if ((int)bonusID % 3 == 2)
        {
            numBadgesNeeded = 10;
        }
        
        _badgesNeededLabel.text = "Badges for adventure Needed to Unlock: "
                                + BadgeManager.Instance.GetNumBadgesUnlockedInAdventure(adventureID)
                                + " of " + numBadgesNeeded.ToString();
    }

}
