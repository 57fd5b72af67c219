// Stand-in for NGUI's UILabel (NGUI 2.x): keeps its text (null is kept as "") and its font, and
// gives the printed size of the text (relativeSize).
using UnityEngine;

public class UILabel : UIWidget
{
	string mText = string.Empty;

	public UIFont font;

	public string text
	{
		get { return mText; }
		set { mText = (value != null) ? value : string.Empty; }
	}

	/// <summary>
	/// The printed size of the text in units of the font size (NGUI 2.x: multiply by the label's
	/// local scale to get pixels). The stand-in fonts hold no glyphs, so every character counts as
	/// one unit wide and every line one unit tall: x = characters of the longest line, y = lines.
	/// </summary>
	public Vector2 relativeSize
	{
		get
		{
			string[] lines = mText.Split('\n');
			int width = 0;
			foreach (string line in lines)
			{
				width = Mathf.Max(width, line.Length);
			}
			return new Vector2(width, lines.Length);
		}
	}
}
