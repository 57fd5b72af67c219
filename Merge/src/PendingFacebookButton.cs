/*
 * Presents a pending Facebook token-match ticket as a list entry with a detail box. Initialize
 * stores the ticket and parent transform, then labels the entry. When the user is logged in and
 * the ticket carries client data, the opponent's Facebook name and picture are fetched
 * asynchronously; otherwise the label reads "Pending Request". Show replaces any earlier box with
 * a fresh ChallengePendingInfoBox_Facebook from resources, initialized with the ticket. Hide
 * deactivates it and OnDestroy destroys it.
 */
using UnityEngine;

public class PendingFacebookButton : ButtonBase
{
	/// <summary>
	/// Receives the opponent's profile picture when the lookup returns one; otherwise it is left
	/// unchanged.
	/// </summary>
	public UITexture _facebookIcon;

	private Transform _infoBoxParentTransform;
	
	/// <summary>
	/// Facebook token match ticket.
	/// </summary>
	public NetMessages.AmpTokenMatchTicket AmpTokenMatchTicket
	{
		get;
		private set;
	}
	
	/// <summary>
	/// The info box.
	/// </summary>
	public PendingFacebookInfoBox PendingFacebookInfoBox
	{
		get;
		private set;
	}
	
	public void Awake()
	{
		AmpTokenMatchTicket = null;
		PendingFacebookInfoBox = null;
		_infoBoxParentTransform = null;
	}
	
	public void OnDestroy()
	{
		if (PendingFacebookInfoBox != null)
		{
			GameObject.DestroyImmediate(PendingFacebookInfoBox.gameObject);
		}
	}
	
	/// <summary>
	/// Initialize this button.
	/// </summary>
	/// <param name="ticket">
	/// The Facebook token match ticket.
	/// </param>
	/// <param name="button">
	/// The button gameobject that will be used for displaying the token match ticket properties.
	/// </param>
	/// <param name="infoBoxParentTransform">
	/// The parent transform the match info box will be instantiated under.
	/// </param>
	/// <returns>
	/// True for success, false for failure.
	/// </returns>
	public bool Initialize(NetMessages.AmpTokenMatchTicket ticket,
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
		
		AmpTokenMatchTicket = ticket;
		_infoBoxParentTransform = infoBoxParentTransform;

        if (GameStatus.Instance.FacebookSystem.IsLoggedIn() && AmpTokenMatchTicket.client_dataSpecified)
        {
            // The ticket's client_data is deserialized as AmpFacebookInfo, and its opponent_id
            // selects the Facebook user whose name and picture fill the entry.
            StagMessages.AmpFacebookInfo info = Merge.Blade.Network.Stream.Message.Serializer.DeserializeMessage<StagMessages.AmpFacebookInfo>(AmpTokenMatchTicket.client_data);

            GameStatus.Instance.FacebookSystem.GetUser((FacebookUser user) =>
            {
                if (user != null)
                {
                    // The label is searched for under this component's own object, not under the
                    // button argument, which is only null-checked here.
                    UILabel challengeLabel = this.gameObject.GetComponentInChildren<UILabel>();
                    
			        if (challengeLabel != null)
			        {
                        challengeLabel.text = Utils.StringEllipsisTruncate(user.Name, Utils.NAMELENGTHBEFOREELLIPSIS);
                        
                        LabelFit labelFit = challengeLabel.GetComponent<LabelFit>();
                        
                        if (labelFit != null)
                        {
                            // Resized inside the callback because the text changes only when the
                            // lookup returns.
                            labelFit.UpdateSize();
                        }
                    }
                    
                    user.GetProfilePicture(( Texture2D texture ) =>
                    {
                        if( texture != null )
                        {
                            this._facebookIcon.mainTexture = texture;
                        }
                    }, false);
                }
            }, info.opponent_id, true, false);
        }
        else
        {
            // Reached when not logged in or when the ticket has no client data; no lookup happens
            // and the entry gets a fixed placeholder.
            UILabel challengeLabel = this.gameObject.GetComponentInChildren<UILabel>();

            if (challengeLabel != null)
            {
                challengeLabel.text = Utils.StringEllipsisTruncate("Pending Request", Utils.NAMELENGTHBEFOREELLIPSIS);
                
                LabelFit labelFit = challengeLabel.GetComponent<LabelFit>();
                
                if (labelFit != null)
                {
                    labelFit.UpdateSize();
                }
            }
        }

		return true;
	}
	
	/// <summary>
	/// Show the button and the info box containing the challenge.
	/// </summary>
	public override void Show()
	{
		// Destroys any earlier box before the checks below, so a rejected Show leaves no box
		// behind.
		if (PendingFacebookInfoBox != null)
		{
			GameObject.DestroyImmediate(PendingFacebookInfoBox.gameObject);
		}
		
		if (AmpTokenMatchTicket == null)
		{
			Utils.Log("AmpTokenMatchTicket was never initialized for some reason.  This should be set when " +
				"the button is instantiated.");
			
			return;
		}
		
		if (_infoBoxParentTransform == null)
		{
			Utils.Log("_infoBoxParentTransform was never set.");
			
			return;
		}
		
		// A null result, logged below, means no PendingFacebookInfoBox asset by that name could be
		// loaded.
		this.PendingFacebookInfoBox = Instantiate(Resources.Load("ChallengePendingInfoBox_Facebook", typeof(PendingFacebookInfoBox))) as PendingFacebookInfoBox;
		
		if (this.PendingFacebookInfoBox != null)
		{
			// Reparented first, then placed at the parent's origin with unit local scale.
			this.PendingFacebookInfoBox.transform.parent = _infoBoxParentTransform;
			this.PendingFacebookInfoBox.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
			this.PendingFacebookInfoBox.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			
			// Initialized before activation with the same ticket this entry holds.
			this.PendingFacebookInfoBox.Initialize(AmpTokenMatchTicket);

            Utils.SetActive(this.PendingFacebookInfoBox.gameObject, true);
        }
        else
        {
            Utils.Log("Failed to load the ChallengePendingInfoBox_Facebook.");
        }
    }

	/// <summary>
	/// Hide the button and the info box.
	/// </summary>
	public override void Hide()
	{
		// Deactivation keeps the box, so a later Show can replace it; only Show or OnDestroy
		// destroys it.
		if (this.PendingFacebookInfoBox != null)
		{
            Utils.SetActive(this.PendingFacebookInfoBox.gameObject, false);
		}
	}
}
