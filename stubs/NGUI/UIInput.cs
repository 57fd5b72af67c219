// Stand-in for NGUI's UIInput (NGUI 2.x), the base of the game's UIInputCustomKeyBoard: an input
// field that keeps its text, shows it on its label, and takes typed text from the OnInput message
// ("\b" deletes the last character).
using UnityEngine;

public class UIInput : MonoBehaviour
{
	public UILabel label;

	string mText = string.Empty;

	public string text
	{
		get { return mText; }
		set
		{
			mText = (value != null) ? value : string.Empty;
			if (label != null) label.text = mText;
		}
	}

	protected virtual void OnInput(string input)
	{
		if (!enabled || string.IsNullOrEmpty(input)) return;

		string s = mText;
		foreach (char c in input)
		{
			if (c == '\b')
			{
				if (s.Length > 0) s = s.Substring(0, s.Length - 1);
			}
			else
			{
				s += c;
			}
		}
		text = s;
	}
}
