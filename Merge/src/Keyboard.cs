using UnityEngine;
using System.Collections;

/// <summary>
/// Adjustable keyboard that exists within title screen and slides in/out as
/// needed. 
/// </summary>
public class Keyboard : MonoBehaviour
{
    
    /// <summary>
    /// Backing field for Visible; setting this directly skips showing or hiding the panels.
    /// </summary>
    public bool visible = false;                // the keyboard's status
    
    public Transform inputObject;               // the input object we use
    
    // attempted implementation of different keyboard styles
    public Transform[] keyboardPanels;          // keyboard layouts for button outputs
    public KeyboardStyle keyboardStyle = KeyboardStyle.Standard;    // the actual style to show
    
    private void Start()
    {
    }
    
    // Update is called once per frame
    private void Update()
    {
    }
    
    /// <summary>
    /// Stays false until HideKeyboard has read the text, so callers can poll it to know when
    /// InputText is ready.
    /// </summary>
    public bool IsFinishedInput { get; private set; }
    
    /// <summary>
    /// Setting this also activates or deactivates the input object and the keyboard panels.
    /// </summary>
    public bool Visible
    {
        get
        {
            return visible;
        }
        set
        {
            visible = value;
            
            SetKeyboardVisible(visible);
        }
    }
    
    public string InputText { get; private set; }
    
    /// <summary>
    /// Resets the finished flag before showing, so a previous input session does not read as
    /// complete.
    /// </summary>
    public void Init()
    {
        IsFinishedInput = false;
        
        InitButtons();
        
        keyboardStyle = KeyboardStyle.Standard;
        
        // Always opens with the Standard layout, since keyboardStyle is reset just above.
        Visible = true;
        
        BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
    }
    
    private void InitButtons()
    {
        Button[] buttons = gameObject.GetComponentsInChildren<Button>();
        
        foreach (var button in buttons)
        {
            button.Enter();
        }
    }
    
    public IEnumerator ShowKeyboard(KeyboardStyle style)
    {
        keyboardStyle = style;
        
        // The style must be set before Visible, because the panel choice in SetKeyboardVisible
        // reads keyboardStyle.
        Visible = true;
        
        yield return null;
    }
    
    public IEnumerator HideKeyboard()
    {
        BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
        
        // wait for the keyboard to finish sliding off the screen
        
        yield return new WaitForSeconds(0.5f);
        
        // Text is read before Visible goes false, while the input object is still active.
        SaveInputText();
        
        Visible = false;
    }
    
    public IEnumerator OnKeyboardClicked(Button sender)
    {
        // Every key except Done is re-entered so it stays usable after a press.
        if ("Done" != sender._messageData)
        {
            sender.Enter();
        }
        
        yield return null;
    }
    
    private void SaveInputText()
    {
        // attempt to read in the text from our textbox
        
        UIInputCustomKeyBoard invisibleInput = inputObject.gameObject.GetComponentInChildren<UIInputCustomKeyBoard>();
        
        if (null != invisibleInput)
        {
            // If no input component is found, InputText keeps its earlier value, yet input is
            // still marked finished.
            InputText = invisibleInput.text;
        }
        
        IsFinishedInput = true;
    }
   
    private void SetKeyboardVisible(bool visible)
    {
        inputObject.gameObject.SetActive(visible);
        
        if (visible)
        {
            for (int i = 0; i < keyboardPanels.Length; i++)
            {
                // show the one we want to show, hide the rest
                
                
                if ((int)keyboardStyle == i)
                {
                    keyboardPanels[i].gameObject.SetActive(visible);
                }
                else
                {
                    keyboardPanels[i].gameObject.SetActive(!visible);
                }
            }
        }
        else
        {
            for (int i = 0; i < keyboardPanels.Length; i++)
            {
                // hide all
                
                keyboardPanels[i].gameObject.SetActive(visible);
            }
        }
    }
    
    public enum KeyboardStyle
    {
        Standard,
        Numbers,
    }
    
}
