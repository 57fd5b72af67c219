/*
 * Holds a fixed version number `{1, 6, 24}` and formats it as "1.6.24".
 */
using UnityEngine;

public class Version : object
{
	private static int[] versionNumber = new int[]{ 1, 6, 24 };

	public static int[] GetVersionNumber()
	{
		// Returns the stored array itself, so edits by callers change the version.
		return versionNumber;
	}

	public static string GetVersionNumberAsString ()
	{
		return string.Format( "{0}.{1}.{2}", versionNumber[0], versionNumber[1], versionNumber[2] );
	}
}
