using UnityEngine;

/// <summary>
/// Change the appearance of the current cursor and can change the cursor icon using our own arbitrarily set cursor texture
/// </summary>
public class Cursor : MonoBehaviour
{
    /// <summary>
    /// The cursor to be shown
    /// </summary>
    public Texture2D _cursor;

    /// <summary>
    /// The size of the cursor to be displayed
    /// </summary>
    public int _size;     
 
    /// <summary>
    /// Whether the custom target cursor should be shown or not
    /// </summary>
    private bool _showCustomCursor;
    
    /// <summary>
    /// Destroys its own game object and hides the system cursor
    /// </summary>
    void Start()
    {
        // Destroying itself here means Update and OnGUI never run; OnDestroy then shows the system
        // cursor again.
        Destroy( base.gameObject );
        UnityEngine.Screen.showCursor = false;
    }       

    /// <summary>
    /// Restores the cursor upon destroying when no longer needed
    /// </summary>
    void OnDestroy()
    {
        UnityEngine.Screen.showCursor = true;
    }

    /// <summary>
    /// Determines whether to show the cursor or not
    /// </summary>
    void Update()
    {
        // Both branches hide the system cursor; only the custom texture's visibility depends on
        // the last input type.
        if ( InputHandler.LastPressWasTouch() )
        {
			_showCustomCursor = false;
			UnityEngine.Screen.showCursor = false;
        }
        else
        {
			_showCustomCursor = true;
			UnityEngine.Screen.showCursor = false;
        }
    }

    /// <summary>
    /// Display the cursor
    /// </summary>
    void OnGUI()
    {
        if ( _showCustomCursor )
        {
            // Centres the texture on the pointer; GUI coordinates have y growing downward,
            // matching Event.mousePosition.
            UnityEngine.GUI.DrawTexture( new Rect( UnityEngine.Event.current.mousePosition.x - _size * 0.5f, UnityEngine.Event.current.mousePosition.y - _size * 0.5f, _size, _size ), _cursor );
        }
    }
}
