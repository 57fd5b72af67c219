/*
 * Sets a UILabel's text and swaps its font. Japanese, Korean and Chinese load the "ArialUnicode"
 * UIFont resource, and other languages restore the font the label had when SetFont ran. A
 * LabelFit, if present, is resized afterwards.
 */
using UnityEngine;

[RequireComponent(typeof(UILabel))]
public class SetLanguageUILabel : ISetLanguage 
{
	private UILabel _label;
	LabelFit _labelFit;
	
	UIFont _efigsFont;
	
	void Awake()
	{
		SetFont();
	}
	
	/// <summary>
	/// Runs setup again each frame until the label reference has been cached.
	/// </summary>
	void Update() 
	{
		if (_label == null) 
		{
			SetFont();
		}
	}
	
	void SetFont()
	{
		_label = GetComponent<UILabel>();
		_labelFit = GetComponent<LabelFit>();
		
		// The font is captured before UpdateLanguageText can replace it, so non-listed languages
		// can restore it.
		_efigsFont = _label.font;
		
		UpdateLanguageText();
	}
	
	public override void SetLanguage(string str)
	{
		if(_label != null)
		{

			if (Settings.Instance.SelectedLanguage == (int)(LocalizedStrings.LanguageType.Japanese) ||
				Settings.Instance.SelectedLanguage == (int)(LocalizedStrings.LanguageType.Korean) ||
				Settings.Instance.SelectedLanguage == (int)(LocalizedStrings.LanguageType.Chinese))
			{
				_label.font = Resources.Load("ArialUnicode", typeof(UIFont)) as UIFont;
			}
			else
			{			
				_label.font = _efigsFont;
			
			}
			_label.text = str;	
			
		// This resize runs only when the label exists, because it sits inside the null check.
		if(_labelFit)
			_labelFit.UpdateSize();
		}
	}
}
