/*
 * A carousel menu of eighteen BonusButtons. On its first entry it places them one button width
 * apart around the centre, rotated so that a previously selected bonus sits at slot 0. SlideLeft
 * and SlideRight only set the slide state of all eighteen buttons; each button then moves, snaps
 * and stops itself. SelectBonus blocks back, exits the menu, clears the music queue, waits 0.1 s
 * and loads the level named by the clicked button's _messageData.
 */
using UnityEngine;
using System.Collections;

public class BonusMenu : Menu
{
    public BonusButton[] _bonusButtons;

    /// <summary>
    /// Layout runs only on the first EnterImpl. Later entries leave the buttons where sliding left
    /// them.
    /// </summary>
    private bool _firstTimeSetup = true;

    protected override void EnterImpl()
    {
        if (!GameStatus.Instance.FirstTimePlay)
        {
            GameStatus.Instance.SelectGameMode(GameMode.BonusOnly);
        }

        if (_firstTimeSetup)
        {
            _firstTimeSetup = false;
            
            if (GameStatus.Instance._selectedBonus != null)
            {
                int curLocation = 0;

                for (int i = 0; i < 18; i++)
                {
                    // Rotates indices so the selected bonus lands at location 0. With the selected
                    // bonus at 3, button 3 gets location 0 and button 2 gets (2 + 18 - 3) % 18 =
                    // 17.
                    curLocation = (i + 18 - (int)GameStatus.Instance._selectedBonus) % 18;
                    _bonusButtons[i]._curLocation = curLocation;
                    // Locations 0 to 7 sit 0 to 7 widths right of centre, and locations 8 to 17
                    // become -10 to -1 widths.
                    _bonusButtons[i].transform.localPosition = new Vector3(_bonusButtons[i]._buttonWidth * ((curLocation - 8) < 0 ? curLocation : (curLocation - 18)), 0, 0);
                    // Every button starts non-interactive. Each button's own Update turns
                    // interaction on once it is at the centre slot.
                    _bonusButtons[i]._interactionEnabled = false;

                }
            }
            else
            {

                for (int i = 0; i < 18; i++)
                {
                    _bonusButtons[i]._curLocation = i;
                    _bonusButtons[i].transform.localPosition = new Vector3(_bonusButtons[i]._buttonWidth * ((i - 8) < 0 ? i : (i - 18)), 0, 0);
                    _bonusButtons[i]._interactionEnabled = false;

                }

            }
        }
      
        Settings.Instance.ShowBonusDebugSlider = true;
        
        BroadcastMessage("EnterSetup", SendMessageOptions.DontRequireReceiver);

    }

    public IEnumerator SelectBonus(Button sender)
    {
        BlockBack(true);
        Exit(sender);
        
        AudioManager.Instance.ClearQueue(AudioChannel.BGM);
        yield return new WaitForSeconds(0.1f);

        if (!GameStatus.Instance.FirstTimePlay)
        {
            GameStatus.Instance.SelectGameMode(GameMode.BonusOnly);
        }


        // The clicked button's _messageData is used as the level name.
        Application.LoadLevelAsync(sender._messageData);
    }


    public IEnumerator SlideLeft(Button sender)
    {
        for (int i = 0; i < 18; i++)
        {
            _bonusButtons[i]._slideState = BonusButton.SlideState.Left;
        }

        yield break;
    }

    public IEnumerator SlideRight(Button sender)
    {
        for (int i = 0; i < 18; i++)
        {
            _bonusButtons[i]._slideState = BonusButton.SlideState.Right;
        }
        yield break;
    }
}
