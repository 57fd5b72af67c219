using UnityEngine;
using Xunit;

// Localisation: a label with SetLanguageUILabel shows LocalizedStrings' text for
// Settings.SelectedLanguage, and the new language's text the next time it is shown.
// The game itself never changes the language (SelectedLanguage is set to English in Settings.Awake
// and its setter is private), so the tests set it through that setter.
public class LocalisationTests : GameTest
{
	static void SelectLanguage(LocalizedStrings.LanguageType language)
	{
		typeof(Settings).GetProperty("SelectedLanguage").SetValue(Settings.Instance, (int)language);
	}

	// A label as a scene holds it: the scene's font, the key, then woken when shown.
	static T NewLabel<T>(string key, UIFont font, string text = "") where T : ISetLanguage
	{
		GameObject go = new GameObject(key);
		go.SetActive(false);
		UILabel label = go.AddComponent<UILabel>();
		label.font = font;
		label.text = text;
		T component = go.AddComponent<T>();
		component._keys[0] = key;
		go.SetActive(true);
		return component;
	}

	static void ShowAgain(Component c)
	{
		c.gameObject.SetActive(false);
		c.gameObject.SetActive(true);
	}

	[Fact]
	public void ALabelShowsTheSelectedLanguagesTextAndTheNewOneWhenShownAgain()
	{
		UILabel label = NewLabel<SetLanguageUILabel>("hunter", null).GetComponent<UILabel>();
		Assert.Equal("HUNTER", label.text);

		SelectLanguage(LocalizedStrings.LanguageType.French);
		ShowAgain(label);
		Assert.Equal("CHASSEUR", label.text);
	}

	[Fact]
	public void AsianLanguagesUseTheUnicodeFontAndOthersTheScenesFont()
	{
		UIFont efigs = new GameObject("Efigs").AddComponent<UIFont>();
		UILabel label = NewLabel<SetLanguageUILabel>("records", efigs).GetComponent<UILabel>();
		UILabel number = NewLabel<SetLanguageUILabelNoFormat>("records", efigs, "42").GetComponent<UILabel>();

		SelectLanguage(LocalizedStrings.LanguageType.Japanese);
		ShowAgain(label);
		ShowAgain(number);
		Assert.Equal("記録", label.text);
		Assert.Equal("ArialUnicode", label.font.name);
		Assert.Equal("ArialUnicode", number.font.name);
		Assert.Equal("42", number.text);

		SelectLanguage(LocalizedStrings.LanguageType.German);
		ShowAgain(label);
		Assert.Equal("REKORDE", label.text);
		Assert.Same(efigs, label.font);
	}
}
