/*
 * Points a required UIImageButton at the "HUD" atlas for the selected language. It rebuilds the
 * hover, normal and pressed sprite names by appending the language suffix to the configured base
 * names. SetLanguage does nothing here.
 */
using UnityEngine;

[RequireComponent(typeof(UIImageButton))]
public class SetLanguageUIImageButton : ISetLanguage
{
    public string _pressedImageName;
	public string _hoverImageName;
	public string _normalImageName;
	private UIImageButton _imageButton;
	
	public void Awake()
	{
		_imageButton = GetComponent<UIImageButton>();
		
		UpdateLanguageText();
	}
	
    public override void UpdateLanguageText()
    {
		// If this runs before Awake has cached the button, nothing changes.
		if( _imageButton != null )
		{
            _imageButton.target.atlas = Resources.Load("HUD" + LocalizedStrings.LanguageExt[Settings.Instance.SelectedLanguage], typeof(UIAtlas)) as UIAtlas;
			_imageButton.hoverSprite = _hoverImageName + LocalizedStrings.LanguageExt[Settings.Instance.SelectedLanguage];
			_imageButton.normalSprite = _normalImageName + LocalizedStrings.LanguageExt[Settings.Instance.SelectedLanguage];
			_imageButton.pressedSprite = _pressedImageName + LocalizedStrings.LanguageExt[Settings.Instance.SelectedLanguage];
			// The target shows the new normal sprite right away instead of keeping the previous
			// language's sprite until the next state change.
			_imageButton.target.spriteName = _imageButton.normalSprite;
		}
    }
	
	public override void SetLanguage (string text)
	{
	}
}
