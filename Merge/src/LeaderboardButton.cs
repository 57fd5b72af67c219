/*
 * On click, tells the target's hierarchy which object is selecting, then which adventure to show.
 */
using UnityEngine;

public class LeaderboardButton : MonoBehaviour 
{
	public AdventureID _adventureID;
    public GameObject _messageTarget;
	
	private void OnClick()
	{
		_messageTarget.BroadcastMessage("OnSelecting", gameObject);
		
		_messageTarget.BroadcastMessage("ChangeAdventure", _adventureID);
	}
}
