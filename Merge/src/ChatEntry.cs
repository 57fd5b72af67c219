/*
 * Exposes a chat row's sender name and message as string properties backed directly by two labels.
 */
using UnityEngine;

public class ChatEntry : MonoBehaviour
{
	[SerializeField] private UILabel _name;
	[SerializeField] private UILabel _message;

	public string Name
	{
		get
		{
			return _name.text;
		}
		set
		{
			_name.text = value;
		}
	}
	
	public string Message
	{
		get
		{
			return _message.text;
		}
		set
		{
			_message.text = value;
		}
	}
}
