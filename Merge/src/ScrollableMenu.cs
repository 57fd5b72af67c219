/*
 * Base menu for screens whose buttons sit in a draggable NGUI scroll panel. On entry, derived
 * classes set up their buttons, the grid is laid out, the button list is gathered again and the
 * panel is scrolled back to its start.
 */
using UnityEngine;

public class ScrollableMenu : Menu
{
    //-------------------------------------------------------------------------
    // Private/Protected Members
    //-------------------------------------------------------------------------
    private float _newXClipping;

    /// <summary>
    /// Includes inactive buttons; filled by GetButtonsInScroll.
    /// </summary>
    protected Button[] _buttons;
    protected UIDraggablePanel _dragPanel;

    //-------------------------------------------------------------------------
    // Unity Methods
    //-------------------------------------------------------------------------
    protected virtual void Awake()
    {
        _dragPanel = GetComponentInChildren<UIDraggablePanel>();
        GetButtonsInScroll();
    }

    //-------------------------------------------------------------------------
    // Protected/Private Methods
    //-------------------------------------------------------------------------
    protected override void EnterImpl()
    {
        SetupScrollView();
    }

    protected virtual void SetupScrollView()
    {
        // Derived setup works on the list gathered in Awake or on the previous entry, because that
        // list is only refreshed below.
        SetupScrollButtons();

        RepositionNow();

        GetButtonsInScroll();

        // The reset comes after the grid has been repositioned, so it applies to the new layout.
        _dragPanel.ResetPosition();
    }

    protected virtual void RepositionNow()
    {
        UIGrid uiGrid = GetComponentInChildren<UIGrid>();
        if(uiGrid != null)
        {
            uiGrid.Reposition();
        }
    }

    protected virtual void SetupScrollButtons()
    {
        // Setup in derived
    }

    /// <summary>
    /// If no drag panel was found, the previous list, which may be null, is returned unchanged.
    /// </summary>
    protected Button[] GetButtonsInScroll()
    {
        if(_dragPanel != null)
        {
            _buttons = _dragPanel.GetComponentsInChildren<Button>(true);
        }

        return _buttons;
    }
}
