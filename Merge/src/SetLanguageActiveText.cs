/*
 * Passes localized strings to the required sibling ActiveText's SetText.
 */
using UnityEngine;

[RequireComponent(typeof(ActiveText))]
public class SetLanguageActiveText : ISetLanguage
{
	public override void SetLanguage(string str)
	{
		GetComponent<ActiveText>().SetText(str);
	}
}
