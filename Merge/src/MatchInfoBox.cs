/*
 * Fills one match row from an AmpMatch in a single Initialize call. Turn, site, score and name
 * labels are set at once from AmpUtils lookups on the local player's and opponent's games. If the
 * social login is active and the player's game carries client match data, two asynchronous user
 * lookups later replace names and avatars; otherwise both avatars take their default textures.
 */
using UnityEngine;

/// <summary>
/// Row summarising one match: whose turn, site progress, scores, names and avatars.
/// </summary>
public class MatchInfoBox : MonoBehaviour
{
	[SerializeField]
	private UILabel _whoseTurnLabel;

	[SerializeField]
	private UILabel _siteLabel;

	[SerializeField]
	private UILabel _player1ScoreLabel;

	[SerializeField]
	private UILabel _player2ScoreLabel;

	[SerializeField]
	private UITexture _player1Texture;

	[SerializeField]
	private UITexture _player2Texture;

	[SerializeField]
	private UITexture _player1TextureDefault;

	[SerializeField]
	private UITexture _player2TextureDefault;

	[SerializeField]
	private UILabel _player1NameLabel;

	[SerializeField]
	private UILabel _player2NameLabel;

	public void Initialize(NetMessages.AmpMatch match)
	{
		bool my_turn = AmpUtils.IsMyTurn(match);
		bool show_history = AmpUtils.IsMatchInHistory(match);

		_whoseTurnLabel.text = my_turn ? "Your turn" : "Opponent's turn";
		// A completed match overrides the turn text whatever the turn state is.
		_whoseTurnLabel.text = show_history ? "Completed Challenge" : _whoseTurnLabel.text;

		// Names are shortened to the ellipsis length first, and LabelFit then resizes the label to
		// the shortened text.
		_player1NameLabel.text = Utils.StringEllipsisTruncate(AmpUtils.GetMyGame(match).nickname, Utils.NAMELENGTHBEFOREELLIPSIS);
		LabelFit.UpdateSize(_player1NameLabel.gameObject);

		_player2NameLabel.text = Utils.StringEllipsisTruncate(AmpUtils.GetOpponentGame(match).nickname, Utils.NAMELENGTHBEFOREELLIPSIS);
		LabelFit.UpdateSize(_player2NameLabel.gameObject);

		///////////////////////////////////
		// Progress / Trek Label
		uint my_progress = AmpUtils.GetMyCurrentProgress(match);
		// The trek id feeds the site label in both branches; for bonus progress it is also cast to
		// BonusID to get the bonus name.
		TrekID trek_id = AmpUtils.GetMyDescription(match).TrekId;

		if (show_history)
		{
			_siteLabel.text = "Game Result";
		}
		else if (my_progress <= 2)
		{
			// Tournament Progress Label
			if (my_progress == 0)
			{
				// At progress 0 only the site number is shown, without the trek name and state.
				_siteLabel.text = string.Format("Site {0} of 3", my_progress + 1);
			}
			else
			{
				// Arguments {1} and {2} appear before {0}, so progress 2 reads as the trek name
				// and state abbreviation, then "Site 3 of 3"; both names come from the translation
				// table for the selected language.
				_siteLabel.text = string.Format("{1}, {2} - Site {0} of 3",
                                           my_progress + 1,
                                           LocalizedStrings.Translations[NameLookup.GetTrekNameCaps(trek_id)][Settings.Instance.SelectedLanguage],
                                           LocalizedStrings.Translations[NameLookup.GetTrekStateAbbreviation(trek_id)][Settings.Instance.SelectedLanguage]);
			}
		}
		else
		{
			// Bonus Progress Label
			_siteLabel.text = string.Format("{1}, {2} - {0} Bonus",
                                       NameLookup.GetBonusName((BonusID)trek_id),
                                       LocalizedStrings.Translations[NameLookup.GetTrekNameCaps(trek_id)][Settings.Instance.SelectedLanguage],
                                       LocalizedStrings.Translations[NameLookup.GetTrekStateAbbreviation(trek_id)][Settings.Instance.SelectedLanguage]);
		}

		///////////////////////////////////
		// Scores Label
		uint my_score = (uint)AmpUtils.GetMyGame(match).cumulative_score;
		uint opp_score = (uint)AmpUtils.GetOpponentGame(match).cumulative_score;

		_player1ScoreLabel.text = my_score.ToString();
		_player2ScoreLabel.text = opp_score.ToString();

		// The player's own game holds both social ids, own and opponent, so its client match data
		// alone decides whether lookups happen.
		NetMessages.AmpGame player1 = AmpUtils.GetMyGame(match);
		if (GameStatus.Instance.FacebookSystem.IsLoggedIn() && player1.client_match_dataSpecified)
		{
			StagMessages.AmpFacebookInfo facebook_info = Merge.Blade.Network.Stream.Message.Serializer.DeserializeMessage<StagMessages.AmpFacebookInfo>(player1.client_match_data);

			// Textures are captured in locals so the callbacks write to the same widgets they were
			// set up with.
			UITexture myTexture = _player1Texture;
			UITexture opponentTexture = _player2Texture;

			GameStatus.Instance.FacebookSystem.GetUser((user) =>
			{
				// A user that does not load leaves the nickname and whatever avatar the row
				// already shows.
				if (user == null)
				{
					return;
				}
				// Here the own name is set only inside the picture callback, so it changes once
				// the picture request returns, even when no texture comes back.
				user.GetProfilePicture(texture =>
				{
					// The social profile name replaces the in-game nickname once the user loads.
					_player1NameLabel.text = Utils.StringEllipsisTruncate(user.Name, Utils.NAMELENGTHBEFOREELLIPSIS);
					LabelFit.UpdateSize(_player1NameLabel.gameObject);
					if (texture != null)
					{
						myTexture.mainTexture = texture;
					}
				});
			},
			facebook_info.my_id, true);

			GameStatus.Instance.FacebookSystem.GetUser((user) =>
			{
				if (user == null)
				{
					return;
				}
				// The opponent's name is set as soon as the user loads, before the picture is
				// requested.
				_player2NameLabel.text = Utils.StringEllipsisTruncate(user.Name, Utils.NAMELENGTHBEFOREELLIPSIS);
				LabelFit.UpdateSize(_player2NameLabel.gameObject);

				user.GetProfilePicture(texture =>
				{
					if (texture != null)
					{
						opponentTexture.mainTexture = texture;
					}
				});
			},
			facebook_info.opponent_id, true);
		}
		else
		{
			// Names keep their in-game nicknames on this path; only the avatars are reset.
			_player1Texture.mainTexture = _player1TextureDefault.mainTexture;
			_player2Texture.mainTexture = _player2TextureDefault.mainTexture;
		}
	}
}
