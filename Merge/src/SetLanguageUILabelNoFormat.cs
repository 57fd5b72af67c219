/*
 * Does the same font swapping as SetLanguageUILabel but never writes the label's text. Its
 * UpdateLanguageText calls SetLanguage with an empty string that is ignored, so only the font and
 * the LabelFit size change.
 */
using UnityEngine;

[RequireComponent(typeof(UILabel))]
public class SetLanguageUILabelNoFormat : ISetLanguage 
{
	private UILabel _label;
	LabelFit _labelFit;
	
	UIFont _efigsFont;
	
	void Awake()
	{
		SetFont();
	}
	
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
		
		// This is the label's original font, restored for languages not in the three-language
		// check.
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
			
		// This call still sits inside the _label null check, so a missing label skips the resize.
		if(_labelFit)
			_labelFit.UpdateSize();
		}
	}
	
	public override void UpdateLanguageText()
	{
		// The argument is unused, and the call exists only to apply the font rule.
		SetLanguage(string.Empty);
	}
}
