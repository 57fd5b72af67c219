/*
 * Switches a locked bonus entry between its badge-locked and adventure-locked views, and fills in
 * its badge counter and cost label. The bonus ID is parsed from the parent Button's _messageData.
 * The adventure and badge offset are derived from that ID, three bonus IDs per adventure.
 */
using UnityEngine;

public class BonusLockedSetup : MonoBehaviour
{
    public GameObject _badgeLocked;
    public GameObject _adventureLocked;
    public SetLanguageUILabel _costLabel;
    public UILabel _badgesCount;

    void Awake()
    {
    }

    public void BadgeLocked(bool isBadgeLocked)
    {
        if (isBadgeLocked)
        {
            Utils.SetActive(_badgeLocked.gameObject, true);
            Utils.SetActive(_adventureLocked.gameObject, false);
            
            Button button = transform.parent.GetComponent<Button>();
            // Fallback used when the parent has no Button. An error is logged and the counts are
            // worked out for this ID.
            BonusID bonusID = BonusID.DuckHunt;
            

            if (button != null)
            {
                bonusID = Enum<BonusID>.Parse(button._messageData);

            }
            else
            {
                Debug.LogError("Could not get the button and bonus id");
            }

            
            // Example: for ID 5, the adventure is 5 / 3 = 1 and badgesToWin is (2 - 1) * 5 = 5, so
            // seven badges in adventure 1 show as "2 of 5".
            AdventureID adventureID = (AdventureID)((int)bonusID / 3);
            int badgesToWin = ((int)bonusID % 3 - 1) * 5;
            int badgesUnlocked = BadgeManager.Instance.GetNumBadgesUnlockedInAdventure(adventureID) - badgesToWin;
            // Negative remainders show as 0.
            if (badgesUnlocked < 0)
            {
                badgesUnlocked=0;
            }


            _badgesCount.text = badgesUnlocked.ToString() + " of 5";
        }
        else
        {
            Utils.SetActive(_badgeLocked.gameObject, false);
            Utils.SetActive(_adventureLocked.gameObject, true);
        }
    }

    public void UpdatePrice(string price)
    {
        if (_costLabel != null)
        {
            // The label's format is rebuilt with the price placed after the {0} slot, and the
            // label is then told to refresh its text.
            _costLabel._format = "{0} "+ price;
            _costLabel.UpdateLanguageText();
        }
        else
        {
            Debug.LogError("COST LABEL OF BONUS BUTTON IS NULL");
        }
    }
}
