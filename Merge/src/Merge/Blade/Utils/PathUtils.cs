using System.Text.RegularExpressions;

namespace Merge.Blade.Utils
{
    public class PathUtils
    {
        /// <summary>
        /// Remove illegal file name characters from string
        /// </summary>
        /// <param name="fileName">self-explanatory</param>
        /// <returns>name suitable for saving as a file</returns>
        public static string SanitizeFilename(string fileName)
        {
            // The regex is built on each call from a fixed character class. Regex.Escape makes the
            // backslash and the other characters literal inside the brackets.
            Regex containsABadCharacter = new Regex(string.Format("[{0}]", Regex.Escape("<>:\"/\\|?*")));
            // Every matching character is removed, and nothing is put in its place. For example,
            // "a:b?.txt" becomes "ab.txt".
            return containsABadCharacter.Replace(fileName, string.Empty);
        }
    }
}
