// Stand-in for Prime31's Facebook plug-in (the Graph side the game uses): not logged in, so a
// profile picture is never fetched and the handler is called back, on the next frame, with null.
using System;
using UnityEngine;

public class Facebook
{
	public static readonly Facebook instance = new Facebook();

	Facebook()
	{
	}

	public void fetchProfileImageForUserId(string userId, Action<Texture2D> completionHandler)
	{
		if (completionHandler != null)
		{
			PluginCallbacks.Post(() => completionHandler(null));
		}
	}
}
