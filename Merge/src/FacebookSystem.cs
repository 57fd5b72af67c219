using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// The game's Facebook layer, held by GameStatus: sign-in state, the signed-in user, friends,
/// app requests (challenge invites), posts and profile pictures.
///
/// Everything but profile pictures needs a signed-in Facebook session. The Facebook plug-in this
/// build links offers no sign-in (only Facebook.instance.fetchProfileImageForUserId), so no session
/// is ever opened: IsLoggedIn stays false, a Login attempt ends in errorEvent, and every call that
/// needs the session answers at once with what "nothing there" means for its caller (no requests,
/// no friends, no user, nothing sent or posted).
/// </summary>
public class FacebookSystem
{
	public enum FacebookStatus
	{
		/// <summary> Finished with nothing further to report (no dialog result). </summary>
		Success,
		/// <summary> The dialog finished and Facebook's callback confirmed it was sent or posted. </summary>
		CallbackSuccess,
		/// <summary> Nothing was sent or posted: the user cancelled, or there was no session. </summary>
		UserCancelled
	}

	public event Action loginEvent;
	public event Action errorEvent;

	/// <summary>
	/// The texts of the posts offered for each game event.
	/// </summary>
	private readonly FacebookPostInfo _postInfo;

	/// <summary>
	/// The signed-in user; null while there is no session.
	/// </summary>
	private FacebookUser _user;

	public FacebookSystem(FacebookPostInfo infoMap)
	{
		_postInfo = infoMap;
		_user = null;
	}

	public bool IsLoggedIn()
	{
		return _user != null;
	}

	/// <summary>
	/// The signed-in user's Facebook id, or null without a session.
	/// </summary>
	public string GetUserId()
	{
		return IsLoggedIn() ? _user.UserId : null;
	}

	/// <summary>
	/// Reports the outcome through loginEvent or errorEvent. The plug-in offers no sign-in, so the
	/// outcome is always errorEvent.
	/// </summary>
	public void Login()
	{
		Debug.Log("Facebook sign-in is not available.");

		if (errorEvent != null)
		{
			errorEvent();
		}
	}

	public void Logout()
	{
		_user = null;
	}

	/// <summary>
	/// Answers with the user for userId. Only the signed-in user is known without a Graph lookup,
	/// and there is none without a session, so the answer is null then.
	/// </summary>
	public void GetUser(Action<FacebookUser> completionHandler, string userId, bool useCache = true, bool forceRefresh = false)
	{
		FacebookUser user = (IsLoggedIn() && _user.UserId == userId) ? _user : null;
		completionHandler(user);
	}

	/// <summary>
	/// Answers null (the friend list could not be fetched) without a session.
	/// </summary>
	public void GetFriends(Action<List<FacebookUser>> completionHandler, bool useCache)
	{
		completionHandler(null);
	}

	/// <summary>
	/// The app requests sent to the player; without a session there are none, so the list is empty
	/// (never null).
	/// </summary>
	public void GetRequests(Action<List<FacebookRequest>> completionHandler)
	{
		completionHandler(new List<FacebookRequest>());
	}

	/// <summary>
	/// Answers false (not deleted) without a session.
	/// </summary>
	public void DeleteRequest(FacebookRequest request, Action<bool> completionHandler = null)
	{
		if (completionHandler != null)
		{
			completionHandler(false);
		}
	}

	/// <summary>
	/// Sends an app request to one friend. Without a session nothing is sent: UserCancelled.
	/// </summary>
	public void ShowRequestDialog(string friendId, string title, string message, string data, Action<FacebookStatus> completionHandler)
	{
		completionHandler(FacebookStatus.UserCancelled);
	}

	/// <summary>
	/// Invites friends to the game. Without a session nothing is sent: UserCancelled.
	/// </summary>
	public void ShowRequestInviteDialog(string title, string message, Action<FacebookStatus> completionHandler)
	{
		completionHandler(FacebookStatus.UserCancelled);
	}

	/// <summary>
	/// Offers the post for eventType (texts from FacebookPostInfo, with each replacement key
	/// replaced by its value). Without a session nothing is shown or posted: onFinish, which may be
	/// null, gets UserCancelled at once so the caller's flow goes on.
	/// </summary>
	public void ShowPostDialogForEvent(FacebookPostInfo.EventType eventType, Action<FacebookStatus> onFinish, Dictionary<string, string> replacements)
	{
		Debug.Log("Facebook post for " + eventType + " not offered: not signed in.");

		if (onFinish != null)
		{
			onFinish(FacebookStatus.UserCancelled);
		}
	}

	/// <summary>
	/// Whether the post for eventType has already been made. Nothing is posted without a session.
	/// </summary>
	public bool HasPostedEvent(FacebookPostInfo.EventType eventType)
	{
		return false;
	}
}
