/*
 * Shows the current match's conversation as a scrolling table of chat entries, and lets the player
 * type a message on the touch screen keyboard and send it. Start saves the match id. Update then
 * either follows the open keyboard or, when no keyboard is open and no request is pending, counts
 * time toward a refresh. _SendMessage leads to _HandleSendMessage, and _GetMatches leads to
 * _HandleGetMatches. Both handlers rebuild the table from AmpSystem.CurrentMatch on success, and
 * the refresh first replaces CurrentMatch with the entry whose id matches the saved one.
 * _networkState keeps a refresh from starting while another request is still open.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ChatPopup : MonoBehaviour
{
	/// <summary>
	/// Placeholder shown on the input button. _InputClicked compares the label against it so the
	/// keyboard opens empty rather than holding the placeholder.
	/// </summary>
	private const string _kInputButtonDefaultText = "ENTER MESSAGE";
	private const float _kRefreshTime = 10.0f;
	/// <summary>
	/// Longest message kept. _EnforceCharacterLimit cuts any extra text every frame.
	/// </summary>
	private const int _kKeyboardCharacterLimit = 70;

	[SerializeField]
	private Button _inputButton;

	[SerializeField]
	private Button _backButton;

	[SerializeField]
	private UITable _table;

	[SerializeField]
	private UILabel _inputButtonLabel;

	[SerializeField]
	private UITexture _texturePlayer1;

	[SerializeField]
	private UITexture _texturePlayer2;

	/// <summary>
	/// Saved at Start because the refresh replaces CurrentMatch with an object from the new Matches
	/// list, and this id is how the same match is found again.
	/// </summary>
	private uint _matchId;
	/// <summary>
	/// Non-null only while the keyboard is open. Update uses it to tell editing apart from idle.
	/// </summary>
	private TouchScreenKeyboard _keyboard;
	private float _refreshTimer;

	/// <summary>
	/// Which request is outstanding. The refresh timer only advances in None, so requests never
	/// overlap through the timer.
	/// </summary>
	private enum _NetworkState
	{
		None,
		RefreshingMatches,
		SendingMessage
	}

	private _NetworkState _networkState = _NetworkState.None;

	public void Start()
	{
		// With no current match there is nothing to show, so the popup removes itself at once and
		// the rest of Start does not run.
		if (NetworkAccount.Instance.AmpSystem.CurrentMatch == null)
		{
			DestroyImmediate(gameObject);
			return;
		}

		_matchId = NetworkAccount.Instance.AmpSystem.CurrentMatch.id;

		_SetFacebookAvatars();
		_PopulateMessages();
		_inputButton.Enter();
		_backButton.Enter();
		_inputButtonLabel.text = _kInputButtonDefaultText;
	}

	public void Update()
	{
		// While the keyboard is open the refresh timer is paused.
		if (_keyboard != null)
		{
			// Trimming first means the text checked and sent below is at most 70 characters.
			_EnforceCharacterLimit();

			if (_keyboard.wasCanceled)
			{
				_inputButtonLabel.text = _kInputButtonDefaultText;
				_inputButton.Reset();
				_keyboard = null;
			}
			else if (_keyboard.done || !_keyboard.active)
			{
				// Reached when the keyboard is confirmed or closed without a cancel. Both cases
				// send, but only if some character is not a space.
				if (_HasValidText())
				{
					// The label keeps the typed text until a send succeeds. If it fails, reopening
					// the keyboard starts from that text.
					_inputButtonLabel.text = _keyboard.text;
					_SendMessage(_keyboard.text);
				}
				else
				{
					_inputButtonLabel.text = _kInputButtonDefaultText;
					_inputButton.Reset();
				}
				_keyboard = null;
			}
		}
		else if (_networkState == _NetworkState.None)
		{
			// At 60 frames per second, deltaTime is about 0.0167, so about 600 idle frames reach
			// the 10 second threshold.
			_refreshTimer += Time.deltaTime;
			if (_refreshTimer >= _kRefreshTime)
			{
				_refreshTimer = 0.0f;
				_GetMatches();
			}
		}
	}

	private void _InputClicked(Button sender)
	{
		if (_keyboard == null)
		{
			_keyboard = TouchScreenKeyboard.Open(_inputButtonLabel.text.Equals(_kInputButtonDefaultText) ? string.Empty : _inputButtonLabel.text, TouchScreenKeyboardType.Default);
		}
	}

	private void _SendMessage(string message)
	{
		NetworkIndicator.Instance.Show();
		// Input is locked and the back button hidden until the callback, so a second send or
		// leaving mid-request cannot happen.
		_inputButton._interactionEnabled = false;
		Utils.SetActive(_backButton.gameObject, false);

		NetworkAccount.Instance.AmpSystem.SendMessage(NetworkAccount.Instance.AmpSystem.CurrentMatch.id, message, _HandleSendMessage);
		_networkState = _NetworkState.SendingMessage;
	}

	private void _HandleSendMessage(NetMessages.Status status)
	{
		NetworkIndicator.Instance.Hide();
		_inputButton.Reset();
		Utils.SetActive(_backButton.gameObject, true);

		// Restarts the timer so the next refresh waits a full 10 seconds after a send reply.
		_refreshTimer = 0.0f;
		_networkState = _NetworkState.None;

		if (status == NetMessages.Status.SUCCESS)
		{
			_inputButtonLabel.text = _kInputButtonDefaultText;
			_PopulateMessages();
		}
		else
		{
			// The popup's callback does nothing, and the label still holds the unsent text for a
			// retry.
			ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
			popup.SetupPopup("We're sorry, there was a problem sending your message.  Please try again later.",
							 AmpSystem.ConfirmOkayString,
							 delegate {});
		}
	}

	private void _GetMatches()
	{
		_inputButton._interactionEnabled = false;
		Utils.SetActive(_backButton.gameObject, false);
		NetworkIndicator.Instance.Show();

		NetworkAccount.Instance.AmpSystem.GetMatches(_HandleGetMatches);
		_networkState = _NetworkState.RefreshingMatches;
	}

	private void _HandleGetMatches(NetMessages.Status status)
	{
		NetworkIndicator.Instance.Hide();
		_networkState = _NetworkState.None;

		if (status == NetMessages.Status.SUCCESS)
		{
			// Linear search by the saved id. If the request failed or the match is gone,
			// CurrentMatch and the table stay unchanged and only the controls are re-enabled.
			for (int i = 0; i < NetworkAccount.Instance.AmpSystem.Matches.Count; ++i)
			{
				if (_matchId == NetworkAccount.Instance.AmpSystem.Matches[i].id)
				{
					NetworkAccount.Instance.AmpSystem.CurrentMatch = NetworkAccount.Instance.AmpSystem.Matches[i];
					_PopulateMessages();
					_inputButton._interactionEnabled = true;
					Utils.SetActive(_backButton.gameObject, true);
					return;
				}
			}
		}

		_inputButton._interactionEnabled = true;
		Utils.SetActive(_backButton.gameObject, true);
	}

	private void _PopulateMessages()
	{
		// Includes inactive children. Destroy takes effect at the end of the frame, so old entries
		// still exist while the new ones are added.
		ChatEntry[] chat_entries = _table.GetComponentsInChildren<ChatEntry>(true);
		if (chat_entries != null)
		{
			foreach (ChatEntry c in chat_entries)
			{
				Destroy(c.gameObject);
			}
		}
		_ResetDraggablePanelPosition();

		NetMessages.AmpMatch match = NetworkAccount.Instance.AmpSystem.CurrentMatch;
		// With no conversation the table is left empty.
		if (match.conversation != null)
		{
			NetMessages.AmpGame my_game = AmpUtils.GetMyGame(match);
			NetMessages.AmpGame opponent_game = AmpUtils.GetOpponentGame(match);

			// Picks which left-side prefab the opponent's messages use.
			bool my_messages = AmpUtils.HasMyMessages(match);

			List<NetMessages.AmpMessage> messages = match.conversation.messages;
			for (int i = 0; i < messages.Count; ++i)
			{
				if (messages[i].player_id == my_game.player_id)
				{
					ChatEntry chat_entry = Instantiate(Resources.Load("ChatRightSide", typeof(ChatEntry))) as ChatEntry;
					chat_entry.Name = my_game.nickname;
					chat_entry.Message = messages[i].content;
					// The prefix counts down from the end. With 3 messages, index 0 gets "003" and
					// index 2 gets "001", so the newest sorts first by name. D3 pads to three
					// digits.
					chat_entry.name = (messages.Count - i).ToString("D3") + chat_entry.name;
					Utils.SetChild(_table.gameObject, chat_entry.gameObject);
				}
				else
				{
					ChatEntry chat_entry = Instantiate(Resources.Load(my_messages ? "ChatLeftSide" : "ChatLeftSideFull", typeof(ChatEntry))) as ChatEntry;
					chat_entry.Name = opponent_game.nickname;
					chat_entry.Message = messages[i].content;
					chat_entry.name = (messages.Count - i).ToString("D3") + chat_entry.name;
					Utils.SetChild(_table.gameObject, chat_entry.gameObject);
				}
			}
		}

		// Asks the table to lay out the new children, then scrolls back to the start again.
		_table.repositionNow = true;
		_ResetDraggablePanelPosition();
	}


	private void _SetFacebookAvatars()
	{
		// Avatars are set only when the player is logged in and the player's game carries match
		// data.
		if (GameStatus.Instance.FacebookSystem.IsLoggedIn())
		{
			NetMessages.AmpGame my_game = AmpUtils.GetMyGame(NetworkAccount.Instance.AmpSystem.CurrentMatch);
			if (my_game.client_match_dataSpecified)
			{
				// The match data holds the Facebook ids of both players.
				StagMessages.AmpFacebookInfo facebook_info = Merge.Blade.Network.Stream.Message.Serializer.DeserializeMessage<StagMessages.AmpFacebookInfo>(my_game.client_match_data);

				// Two separate asynchronous lookups. Each fills its own texture when its picture
				// arrives, and a null user leaves that texture as it was.
				GameStatus.Instance.FacebookSystem.GetUser((user) =>
				{
					if (user == null)
					{
						return;
					}
					user.GetProfilePicture(texture =>
					{
						_texturePlayer1.mainTexture = texture;
					});
				},
				facebook_info.my_id, true);

				GameStatus.Instance.FacebookSystem.GetUser((user) =>
				{
					if (user == null)
					{
						return;
					}
					user.GetProfilePicture(texture =>
					{
						_texturePlayer2.mainTexture = texture;
					});
				},
				facebook_info.opponent_id, true);
			}
		}
	}

	private void _EnforceCharacterLimit()
	{
		// For example, 75 characters become the first 70. This only happens while the keyboard is
		// active.
		if (_keyboard != null && _keyboard.active && _keyboard.text.Length > _kKeyboardCharacterLimit)
		{
			_keyboard.text = _keyboard.text.Substring(0, _kKeyboardCharacterLimit);
		}
	}


	/// <summary>
	/// True if any character is not a plain space, so "   " is false and " a" is true. Tabs or
	/// newlines count as text.
	/// </summary>
	private bool _HasValidText()
	{
		if (_keyboard != null && _keyboard.text.Length > 0)
		{
			for (int i = 0; i < _keyboard.text.Length; ++i)
			{
				if (_keyboard.text[i] != ' ')
				{
					return true;
				}
			}
		}
		return false;
	}

	private void BackButton(Button sender)
	{
		Destroy(gameObject);
	}

	private void _ResetDraggablePanelPosition()
	{
		// Resets the scroll of the table's draggable panel, if it has one. It is called both
		// before and after rebuilding the entries.
		UIDraggablePanel draggable_panel = _table.GetComponent<UIDraggablePanel>();
		if (draggable_panel != null)
		{
			draggable_panel.ResetPosition();
		}
	}
}
