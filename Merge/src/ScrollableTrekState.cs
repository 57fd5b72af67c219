/*
 * Base for trek menu states whose buttons sit inside a draggable, gridded scroll panel. Awake
 * caches the panel and its buttons; each StateBeginImpl rescans the buttons, lets a subclass
 * configure them in SetupScrollButtons, repositions the grid and then resets the panel position,
 * in that order.
 */
using UnityEngine;

public class ScrollableTrekState : TrekState 
{
    protected Button[] _buttons;  
	protected UIDraggablePanel _dragPanel;
    
    public Camera _camera;
    
    public BoxCollider _backgroundCollision;
    
    /// <summary>
    /// Not read or written anywhere in this class.
    /// </summary>
    private float _newXClipping;
    
    void Awake() 
    {
       _dragPanel = GetComponentInChildren<UIDraggablePanel>();
       GetButtonsInScroll();
    }
    
    protected override void StateBeginImpl()
	{
        SetupScrollView();
	}
    
    protected void SetupScrollView()
    {
        GetButtonsInScroll();
        
        SetupScrollButtons();
        
        // The grid is repositioned before the panel reset so the reset works from the new layout.
        RepositionNow();
        
        _dragPanel.ResetPosition();
    }
    
    private void RepositionNow()
    {
        UIGrid grid = GetComponentInChildren<UIGrid>();
        if (grid != null)
        {
            // Repositions the grid right away so the panel reset sees the final layout.
            grid.Reposition();
        }
    }
    
    protected virtual void SetupScrollButtons()
	{
	}
    
    protected void GetButtonsInScroll()
    {
        // With no drag panel the buttons are left as they were, which is null if none were ever
        // found.
        if (_dragPanel != null)
        {
    	    // Includes inactive buttons, so hidden entries can still be set up.
    	    _buttons = _dragPanel.GetComponentsInChildren<Button>(true);
	    }
    }
    
    protected int GetNumActiveButtons()
    {
        int numActive = 0;

        // Counts only buttons active in the hierarchy, so a button under an inactive parent is not
        // counted.
        foreach( Button button in _buttons)
        {
            if (button.gameObject.activeInHierarchy)
            {
                numActive++;
            }
        }
        return numActive;
    }
}
