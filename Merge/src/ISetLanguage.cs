using UnityEngine;

/// <summary>
/// Base of the localisation components (SetLanguageUILabel, SetLanguageActiveText, the sprite,
/// button and texture variants). The text for the selected language is built from _keys and
/// _format: each key is looked up in LocalizedStrings.Translations in the column of
/// Settings.Instance.SelectedLanguage, and the results fill {0}, {1}, ... of _format in key order.
/// An empty key gives an empty string, so callers can clear a key and bake raw text into _format.
/// </summary>
public abstract class ISetLanguage : MonoBehaviour
{
	/// <summary>
	/// Translation keys, one per placeholder of _format. One empty slot by default, so a caller can
	/// set _keys[0] on a fresh component.
	/// </summary>
	public string[] _keys = new string[1];

	/// <summary>
	/// Passed to string.Format with the translated keys as arguments.
	/// </summary>
	public string _format = "{0}";

	/// <summary>
	/// Refreshes the text each time the object is turned on, so keys changed while it was hidden
	/// show up when it appears.
	/// </summary>
	void OnEnable()
	{
		UpdateLanguageText();
	}

	/// <summary>
	/// Builds the text for the selected language and hands it to SetLanguage. Components that show
	/// art instead of text override this.
	/// </summary>
	public virtual void UpdateLanguageText()
	{
		string[] keys = (_keys != null) ? _keys : new string[0];
		object[] texts = new object[keys.Length];

		for (int i = 0; i < keys.Length; i++)
		{
			texts[i] = GetText(keys[i]);
		}

		SetLanguage(string.Format(_format != null ? _format : string.Empty, texts));
	}

	/// <summary>
	/// Shows the finished text of the selected language.
	/// </summary>
	public abstract void SetLanguage(string text);

	/// <summary>
	/// An empty key gives an empty string; a key missing from the table is shown as it is.
	/// </summary>
	static string GetText(string key)
	{
		if (string.IsNullOrEmpty(key))
		{
			return string.Empty;
		}

		string[] translations;
		if (LocalizedStrings.Translations.TryGetValue(key, out translations))
		{
			return translations[Settings.Instance.SelectedLanguage];
		}

		return key;
	}
}
