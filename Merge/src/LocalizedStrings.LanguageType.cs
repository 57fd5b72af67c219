public static partial class LocalizedStrings
{
	/// <summary>
	/// Order matters, because SelectedLanguage ints are matched against these positions.
	/// </summary>
	public enum LanguageType
	{
		English,
		French,
		Italian,
		German,
		Spanish,
		Portuguese,
		Korean,
		Japanese,
		Chinese,
	}
	
}
