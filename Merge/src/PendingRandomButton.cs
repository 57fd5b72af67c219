using UnityEngine;

/// <summary>
/// Lists a random match search still in progress, animating a searching label.
/// </summary>
public class PendingRandomButton : ButtonBase
{
	private Transform _infoBoxParentTransform;
    private PendingButton _pendingButton;

	/// <summary>
	/// Quick match ticket.
	/// </summary>
	public NetMessages.AmpQuickMatchTicket AmpQuickMatchTicket
	{
		get;
		private set;
	}
	
	/// <summary>
	/// The info box.
	/// </summary>
	public PendingRandomInfoBox PendingRandomInfoBox
	{
		get;
		private set;
	}
	
	public void Awake()
	{
		AmpQuickMatchTicket = null;
		PendingRandomInfoBox = null;
		_infoBoxParentTransform = null;
        _pendingButton = null;
	}
	
	public void OnDestroy()
	{
		if (PendingRandomInfoBox != null)
		{
			GameObject.DestroyImmediate(PendingRandomInfoBox.gameObject);
		}
	}
	
	/// <summary>
	/// Initialize this button.
	/// </summary>
	/// <param name="ticket">
	/// The quick match ticket.
	/// </param>
	/// <param name="button">
	/// The button gameobject that will be used for displaying the pending search.
	/// </param>
	/// <param name="infoBoxParentTransform">
	/// The parent transform the match info box will be instantiated under.
	/// </param>
	/// <returns>
	/// True for success, false for failure.
	/// </returns>
	public bool Initialize(NetMessages.AmpQuickMatchTicket ticket,
		Button button,
		Transform infoBoxParentTransform)
	{
		if (ticket == null)
		{
			Utils.Log("ticket is not valid.");
			return false;
		}
		
		if (button == null)
		{
			Utils.Log("button is not valid.");
			return false;
		}
		
		if (infoBoxParentTransform == null)
		{
			Utils.Log("infoBoxParentTransform is not valid.");
			return false;
		}
		
		AmpQuickMatchTicket = ticket;
		_infoBoxParentTransform = infoBoxParentTransform;

		// The animation runs for the button's whole life, as nothing here clears it.
		this._pendingButton = new PendingButton(button, "Searching");

		return true;
	}
	
	/// <summary>
	/// Show the button and the info box containing the challenge.
	/// </summary>
	public override void Show()
	{
		if (PendingRandomInfoBox != null)
		{
			GameObject.DestroyImmediate(PendingRandomInfoBox.gameObject);
		}
		
		if (AmpQuickMatchTicket == null)
		{
			Utils.Log("AmpQuickMatchTicket was never initialized for some reason.  This should be set when " +
				"the button is instantiated.");
			
			return;
		}
		
		if (_infoBoxParentTransform == null)
		{
			Utils.Log("_infoBoxParentTransform was never set.");
			
			return;
		}
		
		// The prefab name must match an asset under Resources.
		this.PendingRandomInfoBox = Instantiate(Resources.Load("ChallengePendingInfoBox_Random", typeof(PendingRandomInfoBox))) as PendingRandomInfoBox;
		
		if (this.PendingRandomInfoBox != null)
		{
			this.PendingRandomInfoBox.transform.parent = _infoBoxParentTransform;
			this.PendingRandomInfoBox.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
			this.PendingRandomInfoBox.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			
			this.PendingRandomInfoBox.Initialize(AmpQuickMatchTicket);

            Utils.SetActive(this.PendingRandomInfoBox.gameObject, true);
        }
        else
        {
            // This message names the Facebook prefab, though the Random prefab is the one loaded.
            Utils.Log("Failed to load the ChallengePendingInfoBox_Facebook.");
        }
    }

	/// <summary>
	/// Hide the button and the info box.
	/// </summary>
	public override void Hide()
	{
		if (this.PendingRandomInfoBox != null)
		{
            Utils.SetActive(this.PendingRandomInfoBox.gameObject, false);
		}
	}

    public override void Update()
    {
        if (this._pendingButton != null)
        {
            this._pendingButton.Update(Time.deltaTime);
        }
    }
}
