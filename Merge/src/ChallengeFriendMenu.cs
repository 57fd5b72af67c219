/*
 * Shows a scrollable list of Facebook friends and lets the player challenge one of them to a
 * match. Entering the menu fetches the friends, rebuilds one button per friend and slides the list
 * in. Clicking a friend reserves a token match on the server under a fresh Guid, then sends a
 * Facebook request carrying that Guid. If the request is cancelled or abandoned, the match is
 * rejected with the same Guid and the menu backs out. While a server or Facebook call is pending,
 * the network indicator is shown and child buttons are blocked, and failures open popups that
 * offer a retry.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using NetMessages;
using StagMessages;
using Merge.Blade.Network.Stream;

public class ChallengeFriendMenu : ScrollableMenu
{
	public GameObject _friendlessLabel;

	UIGrid _grid;

	public ChallengeFriendMenu()
	{

	}

	protected override void EnterImpl()
	{
		// Stays hidden until the list arrives, then is shown only when the friend count is zero.
		_friendlessLabel.SetActive(false);
		// _grid is looked up on every entry and must be set before _OnFriendsReceived runs,
		// because that method parents the new buttons to it.
		_grid = GetComponentInChildren<UIGrid>();

		BroadcastMessage("SliderSetToStart", SendMessageOptions.DontRequireReceiver);

		base.EnterImpl();
		_GetFacebookFriends();
	}
	
	protected override void ExitImpl()
	{
		BroadcastMessage("SlideOut", SendMessageOptions.DontRequireReceiver);
	}
	
	protected override void UpdateImpl()
	{

	}

	public void FriendClicked(Button sender)
	{
		// Reset before the challenge blocks input, so the button stays blocked while it is pending.
		sender.ResetPressed();
		// _messageData holds the friend's UserId, which _OnFriendsReceived assigns to each button.
		_SendTokenMatchChallenge(sender._messageData);
		// The clicked button is passed as the argument of the Deactivate broadcast.
		BroadcastMessage("Deactivate", sender);
	}
	
	protected IEnumerator GoBackMenu()
	{
		// Back is blocked and the menu exits, which broadcasts SlideOut, then the parent is asked
		// to switch menus after a 0.75 s wait.
		BlockBack(true);
		Exit();
		yield return new WaitForSeconds(0.75f);
		SendMessageUpwards("SwitchToPreviousMenu");
	}
	
	protected IEnumerator GoToMenu()
	{
		BlockBack(true);
		Exit();
		yield return new WaitForSeconds(0.75f);
		// Unlike GoBackMenu, this sends PopPreviousMenu before SwitchToPreviousMenu; it runs only
		// after a Facebook request succeeds.
		SendMessageUpwards("PopPreviousMenu");
		SendMessageUpwards("SwitchToPreviousMenu");
	}

	void _GetFacebookFriends()
	{
		// Back stays blocked until _OnFriendsReceived unblocks it.
		BlockBack(true);
		
		NetworkIndicator.Instance.Show(string.Empty, string.Empty);
		GameStatus.Instance.FacebookSystem.GetFriends(_OnFriendsReceived, true);
	}

	void _SendTokenMatchChallenge(string friendId)
	{
		NetworkIndicator.Instance.Show(string.Empty, string.Empty);
		_BlockInput(true);
		
		// The same token links three calls: the server match, the request data (token.ToString())
		// and any later TokenMatchRejection.
		Guid token = Guid.NewGuid();

		AmpFacebookInfo fbInfo = new AmpFacebookInfo();
		fbInfo.my_id = GameStatus.Instance.FacebookSystem.GetUserId();
		fbInfo.opponent_id = friendId;
		NetworkAccount.Instance.AmpSystem.TokenMatchChallenge (token, AmpSystem.MaxProgress, Merge.Blade.Network.Stream.Message.Serializer.SerializeMessage<AmpFacebookInfo>(fbInfo),(status) => {
			// The indicator and input block are cleared before the status is checked, so every
			// failure popup opens on a usable menu; on success _SendFacebookRequest blocks input
			// again.
			NetworkIndicator.Instance.Hide();
			_BlockInput(false);
			if(status == Status.SUCCESS){
				_SendFacebookRequest(friendId, token);
			}else{
				ConfirmationPopup popup = null;
				switch(status){
				case Status.AMP_HIT_ACTIVE_GAME_LIMIT:
					popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
					popup.SetupPopup("We're sorry.  You have reached the maximum number of concurrent matches.  Please try again when finishing some of your matches.",
					                 AmpSystem.ConfirmOkayString, delegate
					                 {

					});
					break;
				case Status.COIN_BALANCE_IS_INSUFFICIENT:
					// With purchasing supported, the popup offers Buy Coins, which routes to the
					// coins menu; otherwise it is a single OK.
					if(GameStatus.Instance.StoreSystem.IsPurchasingSupported() == true)
					{
						popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
						popup.SetupPopup("We're sorry.  You don't have enough coins to accept the match.  Buy Coins?",
						                 "Buy Coins", _ConfirmationBuyCoinsCallback,
						                 TournamentSystem.ConfirmCancelString, delegate
						{
							LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_CancelClicked, "Challenge_Friends");
						});
					}
					else
					{
						popup = Instantiate(Resources.Load("ConfirmationPopupOneButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
						popup.SetupPopup("We're sorry.  You don't have enough coins to initiate a match.  Please try again once you have enough coins.",
						                 AmpSystem.ConfirmOkayString, delegate
						{
							
						});
					}
					break;
				default:
					popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
					popup.SetupPopup("We're sorry.  There was a problem signing up for a match.  Would you like to try again?",
					                 AmpSystem.ConfirmCancelString, delegate
					{

					},
					                 AmpSystem.ConfirmRetryString, delegate 
					{
						// Retry reruns the whole method, so a new Guid is created for the new
						// attempt.
						_SendTokenMatchChallenge(friendId);
					});
					break;
				}
			}
		});
	}

	void _ConfirmationBuyCoinsCallback()
	{
		LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_OutOfCoinsPopup, LocalyticsAttributes.LocalyticAttribute_BuyClicked, "Challenge_Friends");
		SendMessageUpwards("SwitchToCoinsMenu");
	}

	void _SendFacebookRequest(string friendId, System.Guid token)
	{
		NetworkIndicator.Instance.Show(string.Empty, string.Empty);
		_BlockInput(true);

		GameStatus.Instance.FacebookSystem.ShowRequestDialog(friendId, "Challenge", "Play against me in a Challenge Match!", token.ToString(),(success) => {
			if (success == FacebookSystem.FacebookStatus.CallbackSuccess)
			{
				LocalyticsSystem.TagEvent(LocalyticsEvents.LocalyticEvent_FriendMatchRequested);
				// This path leaves the indicator shown and input blocked while the menu
				// transitions away.
				StartCoroutine(GoToMenu());
			} 
			else if (success == FacebookSystem.FacebookStatus.UserCancelled)
			{
				// The indicator and input block stay in place here; _DeleteMatch clears them once
				// the rejection succeeds.
				_DeleteMatch(token);
			} 
			else
			{
				NetworkIndicator.Instance.Hide();
				_BlockInput(false);
				
				ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
				popup.SetupPopup("We're sorry, we encountered a problem sending the facebook request.  Would you like to try again?",
				                 AmpSystem.ConfirmCancelString, delegate
				{
					_DeleteMatch(token);
				},
				                 AmpSystem.ConfirmRetryString, delegate
				{
					// Retry reuses the same token, so it refers to the match that was already
					// reserved.
					_SendFacebookRequest(friendId, token);
				});
			}
		});
	}
	
	void _DeleteMatch(Guid token)
	{
		// On failure, the indicator and input block remain until the user picks Cancel, which
		// backs out anyway, or Retry.
		NetworkAccount.Instance.AmpSystem.TokenMatchRejection (token, (status) => {
			if(status == Status.SUCCESS){
				NetworkIndicator.Instance.Hide();
				_BlockInput(false);
				StartCoroutine(GoBackMenu());
			}else{
				ConfirmationPopup popup = Instantiate(Resources.Load("ConfirmationPopupTwoButton", typeof(ConfirmationPopup))) as ConfirmationPopup;
				popup.SetupPopup("We're sorry, we encountered a problem cancelling the match.  Would you like to try again?",
				                 AmpSystem.ConfirmCancelString, delegate
				{
					NetworkIndicator.Instance.Hide();
					_BlockInput(false);
					StartCoroutine(GoBackMenu());
				},
				                 AmpSystem.ConfirmRetryString, delegate
				{
					_DeleteMatch(token);
				});
			}
		});
	}

	void _OnFriendsReceived(List<FacebookUser> friends)
	{
		BlockBack(false);
		NetworkIndicator.Instance.Hide();
		// A null list is taken as a failed fetch and leaves the menu; an empty list shows the
		// friendless label instead.
		if(friends == null)
		{
			StartCoroutine(GoBackMenu());
		} 
		else
		{
			foreach (Button button in GetButtonsInScroll())
			{
				// Old buttons are destroyed first so that re-entering the menu does not duplicate
				// friends.
				DestroyImmediate(button.gameObject);
			}

			foreach (FacebookUser friend in friends)
			{
				ChallengeFriendButton friendButton = Instantiate(Resources.Load("FacebookFriendButton", typeof(ChallengeFriendButton))) as ChallengeFriendButton;

				Utils.SetChild(_grid.gameObject, friendButton.gameObject);
				friendButton.name = "Friend_" + friend.UserId;
				friendButton._name.text = Utils.StringEllipsisTruncate(friend.Name, Utils.NAMELENGTHBEFOREELLIPSIS);

				LabelFit labelFit = friendButton._name.GetComponent<LabelFit>();
				if(labelFit != null)
				{
					labelFit.UpdateSize();
				}

				// The picture arrives through a callback; friendButton is declared inside the
				// loop, so each callback updates its own button.
				friend.GetProfilePicture((profilePicture) => 
				                         {
					if(profilePicture != null)
					{
						friendButton._avatar.mainTexture = profilePicture;
					}
				}, false);
				
				Button button = friendButton.GetComponent<Button>();
				button.Enter ();
				button._messageData = friend.UserId;
			}
			
			_friendlessLabel.SetActive(friends.Count == 0);
			UIDraggablePanel panel = GetComponentInChildren<UIDraggablePanel>();

			// Points every drag-contents component, including the new buttons, at the panel so
			// that they scroll with it.
			foreach (UIDragPanelContents contents in GetComponentsInChildren<UIDragPanelContents>())
			{
				contents.draggablePanel = panel;
			}

			_grid.Reposition();
			SetupScrollView();
			
			BroadcastMessage("SlideIn", SendMessageOptions.DontRequireReceiver);
		}
	}

	void _BlockInput(bool shouldBlock)
	{
		// Passing true includes inactive children, so hidden buttons are also blocked or
		// unblocked.
		foreach (Button button in GetComponentsInChildren<Button>(true))
		{
			button._interactionEnabled = !shouldBlock;
		}
	}
}
