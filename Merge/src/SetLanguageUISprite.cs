/*
 * Sets the UISprite's name to _spriteName plus the selected language suffix. It can also force a
 * fixed scale.
 */
using UnityEngine;

[RequireComponent(typeof(UISprite))]
public class SetLanguageUISprite : ISetLanguage
{
	public string _spriteName;
	private UISprite _imageSprite;
	public Vector3 _newSize = Vector3.zero;
	
	public void Awake()
	{
		_imageSprite = GetComponent<UISprite>();
		
		UpdateLanguageText();
	}
	
    public override void UpdateLanguageText()
    {
		// Calls made before Awake caches the sprite skip the rename.
		if( _imageSprite != null )
		{
			_imageSprite.spriteName = _spriteName + LocalizedStrings.LanguageExt[Settings.Instance.SelectedLanguage];
		}
		
		// The scale is applied even when the sprite was not cached. A zero vector keeps the
		// current scale.
		if(_newSize != Vector3.zero)
			transform.localScale = _newSize;
    }
	
	public override void SetLanguage (string text)
	{
	}
}
