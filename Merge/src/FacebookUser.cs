using UnityEngine;
using System;

/// <summary>
/// A Facebook user (the player or a friend) as the game shows one: a name and a profile picture.
/// </summary>
public class FacebookUser
{
	public string UserId { get; private set; }
	public string Name { get; private set; }

	private Texture2D _profilePicture;

	public FacebookUser(string userId, string name)
	{
		UserId = userId;
		Name = name;
	}

	/// <summary>
	/// Same caching rule as FacebookRequest.GetSenderPicture: a fetched picture is kept and handed
	/// out again unless forceRefresh is set; a null result is fetched again next time.
	/// </summary>
	public void GetProfilePicture(Action<Texture2D> completionHandler, bool forceRefresh = false)
	{
		if (_profilePicture == null || forceRefresh)
		{
			Facebook.instance.fetchProfileImageForUserId(UserId, (Texture2D profilePicture) => {
				_profilePicture = profilePicture;
				completionHandler(_profilePicture);
			});
		}
		else
		{
			completionHandler(_profilePicture);
		}
	}
}
