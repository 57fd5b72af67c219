/*
 * Populates a challenge list button for an existing match and shows that match's detail box on
 * demand. Initialize labels the button with the opponent's Facebook name and picture when the user
 * is logged in and the opponent game carries client data, otherwise with the opponent's nickname.
 * A match with no opponent game destroys the button and fails. Show replaces any earlier info box
 * with a fresh one from resources under the stored transform; Hide only deactivates it, and
 * OnDestroy removes it. Update animates a PendingButton while the Facebook lookup is in flight.
 */
using UnityEngine;
using StagMessages;
using Vector3 = UnityEngine.Vector3;

public class MatchButton : ButtonBase
{
	public UITexture _facebookIcon;

	private Transform _infoBoxParentTransform;
    /// <summary>
    /// Non-null only between starting the Facebook user lookup and its callback; Update drives it
    /// each frame during that time.
    /// </summary>
    private PendingButton _pendingButton;

	/// <summary>
	/// The match.
	/// </summary>
	public NetMessages.AmpMatch AmpMatch
	{
		get;
		private set;
	}

	/// <summary>
	/// The info box.
	/// </summary>
	public MatchInfoBox MatchInfoBox
	{
		get;
		private set;
	}

	public void Awake()
	{
		AmpMatch = null;
		MatchInfoBox = null;
		_infoBoxParentTransform = null;
        _pendingButton = null;
	}

	public void OnDestroy()
	{
		if (MatchInfoBox != null)
		{
			GameObject.DestroyImmediate(MatchInfoBox.gameObject);
		}
	}

	/// <summary>
	/// Initialize this button.
	/// </summary>
	/// <param name="match">
	/// The match.
	/// </param>
	/// <param name="button">
	/// The button gameobject that will be used for displaying the challenge and storing the match.
	/// </param>
	/// <param name="infoBoxParentTransform">
	/// The parent transform the match info box will be instantiated under.
	/// </param>
	/// <returns>
	/// True for success, false for failure.
	/// </returns>
	public bool Initialize(NetMessages.AmpMatch match,
		Button button,
		Transform infoBoxParentTransform)
	{
		if (match == null)
		{
			Utils.Log("match is not valid.");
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
		
		AmpMatch = match;
		_infoBoxParentTransform = infoBoxParentTransform;
		
		UILabel challengeLabel = button.GetComponentInChildren<UILabel>();
		
		if (challengeLabel != null)
		{
			NetMessages.AmpGame opponentGame = AmpUtils.GetOpponentGame(AmpMatch);

            if (opponentGame != null)
            {
                if (GameStatus.Instance.FacebookSystem.IsLoggedIn() && opponentGame.client_match_dataSpecified)
                {
                    // The opponent game's client_match_data is deserialized as AmpFacebookInfo,
                    // and its my_id selects the Facebook user to show.
                    AmpFacebookInfo info = Merge.Blade.Network.Stream.Message.Serializer.DeserializeMessage<AmpFacebookInfo>(opponentGame.client_match_data);
                    
                    // Shows a "Fetching User" pending state on the list button until the lookup
                    // callback clears it.
                    this._pendingButton = new PendingButton(button, "Fetching User");

                    GameStatus.Instance.FacebookSystem.GetUser((FacebookUser user) =>
                    {
                        this._pendingButton = null;

                        if(user != null)
                        {
                            challengeLabel.text = Utils.StringEllipsisTruncate(user.Name, Utils.NAMELENGTHBEFOREELLIPSIS);
                            
                            // Resizes after the asynchronous label change, because the LabelFit
                            // call further down runs before the name arrives.
                            LabelFit.UpdateSize(challengeLabel.gameObject);
                            
                            user.GetProfilePicture(( Texture2D texture ) =>
                            {
                                if( texture != null )
                                {
                                    this._facebookIcon.mainTexture = texture;
                                }
                            }, false);
                        }
                    }, info.my_id, true, false );
                }
                else
                {
                    challengeLabel.text = Utils.StringEllipsisTruncate(opponentGame.nickname, Utils.NAMELENGTHBEFOREELLIPSIS);
                }
            }
            else
            {
                // Detaching before Destroy takes the button out of its parent at once, since
                // Destroy takes effect later in the frame.
                button.transform.parent = null;
                GameObject.Destroy(button.gameObject);
                return false;
            }
            
            LabelFit labelFit = challengeLabel.GetComponent<LabelFit>();
            
            if (labelFit != null)
            {
			    labelFit.UpdateSize();
            }
        }

		return true;
	}
	
	/// <summary>
	/// Show the button and the info box containing the challenge.
	/// </summary>
	public override void Show()
	{
		// Runs before the validity checks, so a failed Show still removes the previous box.
		if (MatchInfoBox != null)
		{
			GameObject.DestroyImmediate(MatchInfoBox.gameObject);
		}
		
		if (AmpMatch == null)
		{
			Utils.Log("AmpMatch was never initialized for some reason.  This should be set when " +
				"the button is instantiated.");
			
			return;
		}
		
		if (_infoBoxParentTransform == null)
		{
			Utils.Log("_infoBoxParentTransform was never set.");
			
			return;
		}
		
		// Resources.Load returns null when no asset of that type exists under the name, which the
		// else branch logs.
		MatchInfoBox = Instantiate(Resources.Load("ChallengeMatchInfoBox", typeof(MatchInfoBox))) as MatchInfoBox;
		
		if (MatchInfoBox != null)
		{
			// Reparenting, then zeroing local position and setting unit local scale, places the
			// box at the parent's origin at the parent's scale.
			MatchInfoBox.transform.parent = _infoBoxParentTransform;
			MatchInfoBox.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
			MatchInfoBox.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			
			MatchInfoBox.Initialize(AmpMatch);

            Utils.SetActive(MatchInfoBox.gameObject, true);
        }
        else
        {
            Utils.Log("Failed to load the ChallengeMatchInfoBox.");
        }
    }

	/// <summary>
	/// Hide the button and the info box.
	/// </summary>
	public override void Hide()
	{
		if (MatchInfoBox != null)
		{
            Utils.SetActive(MatchInfoBox.gameObject, false);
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
