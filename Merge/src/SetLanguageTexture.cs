/*
 * Shows the texture whose index matches the selected language on the MeshRenderer. The array has
 * one slot per LanguageType, so slots follow enum order.
 */
using UnityEngine;

public class SetLanguageTexture : ISetLanguage
{
	public Texture[] _textures = new Texture[Enum<LocalizedStrings.LanguageType>.GetValuesCount()];
	
	public void Awake()
	{
		UpdateLanguageText();
	}
	

	public override void UpdateLanguageText()
	{
		GetComponent<MeshRenderer>().material.mainTexture = _textures[Settings.Instance.SelectedLanguage];
	}
	
	public override void SetLanguage (string text)
	{
	}
}
