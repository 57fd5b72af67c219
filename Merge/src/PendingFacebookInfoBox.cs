/*
 * Only logs when given a null ticket. A non-null ticket does nothing.
 */
using UnityEngine;

public class PendingFacebookInfoBox : MonoBehaviour
{
	public void Initialize(NetMessages.AmpTokenMatchTicket ticket)
	{
		if (ticket == null)
		{
			Utils.Log("ticket is invalid.");
			return;
		}
	}
}
