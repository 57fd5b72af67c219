/*
 * Holds two public static fields: LanguageExt, and Translations, which maps string keys to string
 * arrays.
 */
using System.Collections.Generic;

public static partial class LocalizedStrings
{
    public static string[] LanguageExt;

    public static Dictionary<string, string[]> Translations;
}
