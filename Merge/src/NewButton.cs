/*
 * Controls the list entry for starting a new challenge and its info box. Initialize turns off the
 * highlight and records the parent transform. Show replaces any earlier box with a fresh
 * ChallengeNewInfoBox from resources, initializes and activates it, and opens its challenge info
 * view. Hide deactivates the box, OnDestroy destroys it, and the two Show methods at the end
 * forward to the current box, doing nothing when none exists.
 */
using UnityEngine;

public class NewButton : ButtonBase
{
	private Transform _infoBoxParentTransform;

	/// <summary>
	/// The info box.
	/// </summary>
	public NewChallengeInfoBox NewChallengeInfoBox
	{
		get;
		private set;
	}

	public void Awake()
	{
		NewChallengeInfoBox = null;
		_infoBoxParentTransform = null;
	}
	
	public void OnDestroy()
	{
		if (NewChallengeInfoBox != null)
		{
			GameObject.DestroyImmediate(NewChallengeInfoBox.gameObject);
		}
	}
    
    /// <summary>
    /// Initialize this button.
    /// </summary>
	/// <param name="infoBoxParentTransform">
	/// The parent transform the info box will be instantiated under.
	/// </param>
	/// <returns>
	/// True for success, false for failure.
	/// </returns>
	public bool Initialize(Transform infoBoxParentTransform)
	{		
		if (infoBoxParentTransform == null)
		{
			Utils.Log("infoBoxParentTransform is not valid.");
			return false;
		}

		this.SetHighlight(false);
		_infoBoxParentTransform = infoBoxParentTransform;

		return true;
	}
	
	/// <summary>
	/// Show the button and the info box containing the challenge.
	/// </summary>
	public override void Show()
	{
		// Runs before the parent check, so a Show without a parent still removes the previous box.
		if (NewChallengeInfoBox != null)
		{
			GameObject.DestroyImmediate(NewChallengeInfoBox.gameObject);
		}
		
		if (_infoBoxParentTransform == null)
		{
			Utils.Log("_infoBoxParentTransform was never set.");
			
			return;
		}
		
		this.NewChallengeInfoBox = Instantiate(Resources.Load("ChallengeNewInfoBox", typeof(NewChallengeInfoBox))) as NewChallengeInfoBox;
		
		if (this.NewChallengeInfoBox != null)
		{
			this.NewChallengeInfoBox.transform.parent = _infoBoxParentTransform;
			this.NewChallengeInfoBox.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
			this.NewChallengeInfoBox.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			
			// Initialize runs before the box is activated and ShowChallengeInfo after, so the view
			// switch happens on an active object.
			this.NewChallengeInfoBox.Initialize();

            Utils.SetActive(this.NewChallengeInfoBox.gameObject, true);

            this.NewChallengeInfoBox.ShowChallengeInfo();
        }
        else
        {
            Utils.Log("Failed to load the ChallengeNewInfoBox.");
        }
    }

	/// <summary>
	/// Hide the button and the info box.
	/// </summary>
	public override void Hide()
	{
		if (this.NewChallengeInfoBox != null)
		{
            Utils.SetActive(this.NewChallengeInfoBox.gameObject, false);
		}
	}

    public void SetHighlight(bool highlight)
    {
        // Searches this object and its children; only the first PingPongSpriteColor found is
        // toggled.
        PingPongSpriteColor pingPongSpriteColor = this.GetComponentInChildren<PingPongSpriteColor>();
        
        if (pingPongSpriteColor != null)
        {
            pingPongSpriteColor.enabled = highlight;
            // Both the animation and its sprite are toggled, so with highlight off the sprite is
            // hidden rather than left at its last color.
            pingPongSpriteColor.GetComponent<UISprite>().enabled = highlight;
        }
    }

    public void ShowChallengeInfoChallengeSelect()
    {
        if (this.NewChallengeInfoBox != null)
        {
            this.NewChallengeInfoBox.ShowChallengeSelect();
        }
    }

    public void ShowFirstChallengePlayUI()
    {
        if (this.NewChallengeInfoBox != null)
        {
            this.NewChallengeInfoBox.ShowFirstChallengePlayUI();
        }
    }
}
