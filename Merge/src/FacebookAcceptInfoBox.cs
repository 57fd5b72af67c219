/*
 * Fills an incoming Facebook request card: it shows the sender's name truncated to a set length,
 * brings the accept and reject buttons in, and loads the sender's profile picture asynchronously,
 * falling back to a default texture.
 */
using UnityEngine;

public class FacebookAcceptInfoBox : MonoBehaviour
{
	[SerializeField]
	private UILabel _acceptFacebookNameLabel;

	[SerializeField]
	private Button _acceptButton;

	[SerializeField]
	private Button _rejectButton;

	[SerializeField]
	private UITexture _player2Texture;

	[SerializeField]
	private UITexture _player2TextureDefault;

	public void Initialize(FacebookRequest request)
	{
		_acceptFacebookNameLabel.text = Utils.StringEllipsisTruncate(request.SenderName, Utils.NAMELENGTHBEFOREELLIPSIS);
		// Resizes the label to the truncated name when a LabelFit is attached.
		LabelFit labelFit = _acceptFacebookNameLabel.GetComponent<LabelFit>();
		if (labelFit != null)
		{
			labelFit.UpdateSize();
		}

		_acceptButton.Enter();
		_rejectButton.Enter();

		if (GameStatus.Instance.FacebookSystem.IsLoggedIn())
		{
			// A null user gets the default texture. A found user whose picture comes back null
			// keeps the current texture.
			GameStatus.Instance.FacebookSystem.GetUser((user) =>
			{
				if (user == null)
				{
					_player2Texture.mainTexture = _player2TextureDefault.mainTexture;
					return;
				}
				user.GetProfilePicture(texture =>
				{
					if (texture != null)
					{
						_player2Texture.mainTexture = texture;
					}
				});
			},
			request.SenderId, true);
		}
		else
		{
			_player2Texture.mainTexture = _player2TextureDefault.mainTexture;
		}
	}
}
