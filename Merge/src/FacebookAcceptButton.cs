using UnityEngine;

/// <summary>
/// Lists an incoming friend challenge request and opens its info box.
/// </summary>
public class FacebookAcceptButton : ButtonBase
{
	public UITexture _facebookIcon;

	private Transform _infoBoxParentTransform;
	
	/// <summary>
	/// The facebook challenge request.
	/// </summary>
	public FacebookRequest FacebookRequest
	{
		get;
		private set;
	}
	
	/// <summary>
	/// The info box.
	/// </summary>
	public FacebookAcceptInfoBox FacebookAcceptInfoBox
	{
		get;
		private set;
	}

	public void Awake()
	{
		FacebookRequest = null;
		FacebookAcceptInfoBox = null;
		_infoBoxParentTransform = null;
	}
	
	public void OnDestroy()
	{
		// The info box lives under another parent, so it is not destroyed with this button and
		// must be removed here.
		if (FacebookAcceptInfoBox != null)
		{
			GameObject.DestroyImmediate(FacebookAcceptInfoBox.gameObject);
		}
	}

	/// <summary>
	/// Initialize this button.
	/// </summary>
	/// <param name="request">
	/// The Facebook challenge request.
	/// </param>
	/// <param name="button">
	/// The button gameobject that will be used for displaying the challenge and storing the Facebook challenge request object.
	/// </param>
	/// <param name="infoBoxParentTransform">
	/// The parent transform the facebook info box will be instantiated under.
	/// </param>
	/// <returns>
	/// True for success, false for failure.
	/// </returns>
	public bool Initialize(FacebookRequest request,
		Button button,
		Transform infoBoxParentTransform)
	{
		if (request == null)
		{
			Utils.Log("request is not valid.");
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
		
		FacebookRequest = request;
		_infoBoxParentTransform = infoBoxParentTransform;
		
		// The first label found under the button gets the sender name.
		UILabel challengeLabel = button.GetComponentInChildren<UILabel>();
		
		if (challengeLabel != null)
		{
			
			challengeLabel.text = Utils.StringEllipsisTruncate(FacebookRequest.SenderName, Utils.NAMELENGTHBEFOREELLIPSIS);
			
            LabelFit labelFit = challengeLabel.GetComponent<LabelFit>();
            
            if (labelFit != null)
            {
			    labelFit.UpdateSize();
            }
		}


		// Without a login the label keeps the sender name and the icon is left as it was.
		if(GameStatus.Instance.FacebookSystem.IsLoggedIn()){
			// The user lookup and picture load are asynchronous; the callbacks may arrive after
			// the label was set.
			GameStatus.Instance.FacebookSystem.GetUser( ( FacebookUser user ) =>
			                                           {
				if( user == null )
				{
					return;
				}

				user.GetProfilePicture( ( Texture2D texture ) =>
				                       {
					if( texture != null )
					{
						this._facebookIcon.mainTexture = texture;
					}
				}, false);
			}, request.SenderId, true, false);
		}

		return true;
	}

	/// <summary>
	/// Show the button and the info box containing the challenge.
	/// </summary>
	public override void Show()
	{
		// Any earlier info box is dropped so repeated Show calls never stack copies.
		if (FacebookAcceptInfoBox != null)
		{
			GameObject.DestroyImmediate(FacebookAcceptInfoBox.gameObject);
		}
		
		if (FacebookRequest == null)
		{
			Utils.Log("FacebookRequest was never initialized for some reason.  This should be set when " +
				"the button is initialized.");

			return;
		}
		
		if (_infoBoxParentTransform == null)
		{
			Utils.Log("_infoBoxParentTransform was never set.");
			
			return;
		}
		
		// The prefab is loaded by name from Resources; a rename must match this string.
		FacebookAcceptInfoBox = Instantiate(Resources.Load("ChallengeFacebookAcceptInfoBox", typeof(FacebookAcceptInfoBox))) as FacebookAcceptInfoBox;
		
		if (FacebookAcceptInfoBox != null)
		{
			FacebookAcceptInfoBox.transform.parent = _infoBoxParentTransform;
			FacebookAcceptInfoBox.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
			// Parenting keeps world scale, so position and scale are reset to sit at the parent
			// origin at unit size.
			FacebookAcceptInfoBox.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			
			FacebookAcceptInfoBox.Initialize(FacebookRequest);

            Utils.SetActive(FacebookAcceptInfoBox.gameObject, true);
        }
        else
        {
            Utils.Log("Failed to load the ChallengeFacebookAcceptInfoBox.");
        }
    }
	
	/// <summary>
	/// Hide the button and the info box.
	/// </summary>
	public override void Hide()
	{
		// Hiding only deactivates the box; the next Show replaces it.
		if (FacebookAcceptInfoBox != null)
		{
            Utils.SetActive(FacebookAcceptInfoBox.gameObject, false);
		}
	}
	
}
