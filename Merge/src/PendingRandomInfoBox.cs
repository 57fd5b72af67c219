/*
 * Only logs when given a null ticket. A non-null ticket does nothing.
 */
using UnityEngine;

public class PendingRandomInfoBox : MonoBehaviour
{
	public void Initialize(NetMessages.AmpQuickMatchTicket ticket)
	{
		if (ticket == null)		
		{
			Utils.Log("ticket is invalid.");
			return;
		}
	}
}
