using UnityEngine;

public class NetworkUtils
{
	/// <summary>
	/// Touching Instance builds the account singleton and starts authentication.
	/// </summary>
	public static void OnAwake()
	{
		// Create the NetworkAccount instance
		NetworkAccount networkAccountInstance = NetworkAccount.Instance;
	}
}
