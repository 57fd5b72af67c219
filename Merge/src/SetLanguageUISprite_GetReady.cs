/*
 * Works like SetLanguageUISprite, but first loads one of two atlases chosen by the selected
 * language. English, French, Italian, German, Spanish and any value outside the enum load
 * "GetReadySpritede-it". Portuguese, Korean, Japanese and Chinese load "GetReadySpriteja-zh". It
 * then builds the sprite name from _spriteName and the language suffix and applies _newSize if it
 * is non-zero. SetLanguage does nothing here.
 */
using UnityEngine;

[RequireComponent(typeof(UISprite))]
public class SetLanguageUISprite_GetReady : ISetLanguage
{
	public string _spriteName;
	private UISprite _imageSprite;
	public Vector3 _newSize = Vector3.zero;

	public void Awake()
	{
		// The sprite must be cached before UpdateLanguageText runs, because that method uses
		// _imageSprite without a null check.
		_imageSprite = GetComponent<UISprite>();
		UpdateLanguageText();
	}
	
    public override void UpdateLanguageText()
    {
		// The cases cast the enum to int because SelectedLanguage is stored as an int.
		switch(Settings.Instance.SelectedLanguage){
		case (int)(LocalizedStrings.LanguageType.English):
			_imageSprite.atlas = Resources.Load("GetReadySpritede-it", typeof(UIAtlas)) as UIAtlas;
			break;
		case (int)(LocalizedStrings.LanguageType.French):
			_imageSprite.atlas = Resources.Load("GetReadySpritede-it", typeof(UIAtlas)) as UIAtlas;
			break;
		case (int)(LocalizedStrings.LanguageType.Italian):
			_imageSprite.atlas = Resources.Load("GetReadySpritede-it", typeof(UIAtlas)) as UIAtlas;
			break;
		case (int)(LocalizedStrings.LanguageType.German):
			_imageSprite.atlas = Resources.Load("GetReadySpritede-it", typeof(UIAtlas)) as UIAtlas;
			break;
		case (int)(LocalizedStrings.LanguageType.Spanish):
			_imageSprite.atlas = Resources.Load("GetReadySpritede-it", typeof(UIAtlas)) as UIAtlas;
			break;
		// Portuguese uses the second atlas, together with the three Asian languages.
		case (int)(LocalizedStrings.LanguageType.Portuguese):
			_imageSprite.atlas = Resources.Load("GetReadySpriteja-zh", typeof(UIAtlas)) as UIAtlas;
			break;
		case (int)(LocalizedStrings.LanguageType.Korean):
			_imageSprite.atlas = Resources.Load("GetReadySpriteja-zh", typeof(UIAtlas)) as UIAtlas;
			break;
		case (int)(LocalizedStrings.LanguageType.Japanese):
			_imageSprite.atlas = Resources.Load("GetReadySpriteja-zh", typeof(UIAtlas)) as UIAtlas;
			break;
		case (int)(LocalizedStrings.LanguageType.Chinese):
			_imageSprite.atlas = Resources.Load("GetReadySpriteja-zh", typeof(UIAtlas)) as UIAtlas;
			break;
		// Values that match no LanguageType fall back to the first atlas.
		default:
			_imageSprite.atlas = Resources.Load("GetReadySpritede-it", typeof(UIAtlas)) as UIAtlas;
			break;
		}
		
		// The atlas must be assigned first, so the suffixed sprite name is looked up in the atlas
		// just loaded.
		_imageSprite.spriteName = _spriteName + LocalizedStrings.LanguageExt[Settings.Instance.SelectedLanguage];
			
		if(_newSize != Vector3.zero)
			transform.localScale = _newSize;
    }
	
	public override void SetLanguage (string text)
	{
	}
}
