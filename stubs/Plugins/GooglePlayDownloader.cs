// Stand-in for the Google Play APK-expansion (OBB) downloader plug-in: it reports not running on
// Android, knows no expansion file path and no main OBB, fetches nothing, and holds no public key.
public static class GooglePlayDownloader
{
	public static readonly string sPublicKey = string.Empty;

	public static bool RunningOnAndroid()
	{
		return false;
	}

	public static string GetExpansionFilePath()
	{
		return null;
	}

	public static string GetMainOBBPath(string expansionFilePath)
	{
		return null;
	}

	public static void FetchOBB()
	{
	}
}
