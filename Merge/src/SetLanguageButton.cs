/*
 * Re-skins a Button for the selected language. It loads the "MainMenu" atlas with the language
 * suffix and rebuilds the state sprite names from _spriteName. Its SetLanguage does nothing, so
 * only UpdateLanguageText changes it.
 */
using UnityEngine;

public class SetLanguageButton : ISetLanguage
{
	public string _spriteName;
	public Vector3 _newSize = Vector3.zero;
	
	Button _button;
	
	public void Awake()
	{
		_button = GetComponent<Button>();
		
		UpdateLanguageText();
	}
	

	public override void UpdateLanguageText()
	{
		if(_button == null)
			_button = GetComponent<Button>();
		
		_button._target.atlas = Resources.Load("MainMenu" + LocalizedStrings.LanguageExt[Settings.Instance.SelectedLanguage], typeof(UIAtlas)) as UIAtlas;
		// Activated uses "_on", while disabled and normal both use "_off". Each name gets the same
		// language suffix as the atlas.
		_button._activatedSprite = _spriteName + "_on" + LocalizedStrings.LanguageExt[Settings.Instance.SelectedLanguage];
		_button._disabledSprite = _spriteName + "_off" + LocalizedStrings.LanguageExt[Settings.Instance.SelectedLanguage];
		_button._normalSprite = _spriteName + "_off" + LocalizedStrings.LanguageExt[Settings.Instance.SelectedLanguage];
		
		// The button refreshes its sprite before MakePixelPerfect resizes the widget to it.
		_button.Update();
		_button._target.MakePixelPerfect();
		
		// A zero vector means the scale is left as it is.
		if(_newSize != Vector3.zero)
		{
			transform.localScale = _newSize;
		}
	}
	
	public override void SetLanguage (string text)
	{
	}
}
