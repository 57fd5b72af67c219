/*
 * Fills the tournament rules screen on entry with one label per prize place, for a standard set
 * and a weekend set of labels. Array index i stands for place i+1 and reads the remote value at
 * offset i from that set's first-place category. The text is built as an ordinal, then the value,
 * then "coins". After the labels are filled, the children slide in and the screen is tagged for
 * analytics; exit slides them out.
 */
using UnityEngine;

public class TournamentRulesMenu : ScrollableMenu
{
    /// <summary>
    /// Place i+1 reads a remote value at Tournament1stPlacePrize + i, so those categories must
    /// sit next to each other in place order for as many places as there are labels.
    /// </summary>
    [SerializeField] private UILabel[] _placeRewardLabels = new UILabel[10]; // coins
    /// <summary>
    /// Follows the same contiguous-category rule from Tournament1stPlaceWeekendPrize; the inspector
    /// can set a different length than the default 10.
    /// </summary>
    [SerializeField] private UILabel[] _placeRewardWeekendLabels = new UILabel[10]; // coins
        
    protected override void EnterImpl()
    {
        base.EnterImpl();
        
        // Fill in the labels
        for (int i = 0; i < _placeRewardLabels.Length; ++i)
        {
            int place = i + 1;
            // Only places 1, 2 and 3 get their own suffix; every other place, such as 4 or 10,
            // takes "th".
            string placeEnd = "th";
            if (place == 1)
            {
                placeEnd = "st";
            }
            else if (place == 2)
            {
                placeEnd = "nd";
            }
            else if (place == 3)
            {
                placeEnd = "rd";
            }
            string placeString = place.ToString() + placeEnd;
            placeString += " place: ";
            // For example, i = 2 gives "3rd place: " plus the value of category
            // Tournament1stPlacePrize + 2, then " coins".
            placeString += RemoteValues.Instance.GetValue((RemoteValues.Categories) ((int) RemoteValues.Categories.Tournament1stPlacePrize + i)).ToString();
            placeString += " coins";
            _placeRewardLabels[i].text = placeString;
        }
        
        for (int i = 0; i < _placeRewardWeekendLabels.Length; ++i)
        {
            int place = i + 1;
            string placeEnd = "th";
            if (place == 1)
            {
                placeEnd = "st";
            }
            else if (place == 2)
            {
                placeEnd = "nd";
            }
            else if (place == 3)
            {
                placeEnd = "rd";
            }
            string placeString = place.ToString() + placeEnd;
            placeString += " place: ";
            // Weekend prizes use the same contiguous-category rule, starting from
            // Tournament1stPlaceWeekendPrize.
            placeString += RemoteValues.Instance.GetValue((RemoteValues.Categories) ((int) RemoteValues.Categories.Tournament1stPlaceWeekendPrize + i)).ToString();
            placeString += " coins";
            _placeRewardWeekendLabels[i].text = placeString;
        }
        
        BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);

        LocalyticsSystem.TagScreen(LocalyticsScreens.LocalyticScreen_Tournament_Rules);
    }

    protected override void ExitImpl()
    {
        BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
    }
#region Navigation

    /// <summary>
    /// Left empty, so this menu sets up no scroll buttons of its own.
    /// </summary>
    protected override void SetupScrollButtons()
    {
    }
#endregion
}
