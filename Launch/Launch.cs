// The start: plays the engine's part for the launch scenes, on the engine stand-in. It creates
// scene 0's object (ObbDownloader) and holds the "SplashScreen" scene (the organizer, its splashes
// and the inactive loading object), then runs frames until the game asks for a level the start
// doesn't hold, printing what the game logs and which level was loaded when.
using System;
using UnityEngine;

public static class Launch
{
	const float FrameTime = 1f / 30f;
	const int MaxFrames = 30 * 60;

	public static int Main()
	{
		Console.WriteLine("Saved preferences: " + Application.persistentDataPath);
		string level = Run(Console.WriteLine);
		Console.WriteLine(level != null ? "Reached " + level : "No level was reached in " + MaxFrames + " frames");
		return level != null ? 0 : 1;
	}

	// Returns the first level asked for that the start doesn't hold, or null if none came in time.
	public static string Run(Action<string> print)
	{
		string reached = null;
		Action<string> loaded = name =>
		{
			print(string.Format("[{0:0.00} s] level loaded: {1}", Time.time, name));
			if (name != "SplashScreen") reached = name;
		};
		EngineHost.RegisterScene("SplashScreen", BuildSplashScreen);
		EngineHost.LevelLoaded += loaded;
		try
		{
			new GameObject("ObbDownloader").AddComponent<ObbDownloader>();
			for (int frame = 0; reached == null && frame < MaxFrames; frame++)
				EngineHost.RunFrame(FrameTime);
		}
		finally
		{
			EngineHost.LevelLoaded -= loaded;
		}
		return reached;
	}

	static void BuildSplashScreen()
	{
		GameObject loading = new GameObject("Loading");
		loading.AddComponent<LoadMainSceneWhenActivated>();
		loading.SetActive(false);

		SplashOrganizer organizer = new GameObject("SplashOrganizer").AddComponent<SplashOrganizer>();
		organizer._loadingGameObject = loading;
		organizer._splashes = new Splash[2];
		for (int i = 0; i < organizer._splashes.Length; i++)
		{
			GameObject splash = new GameObject("Splash" + i);
			GameObject sprite = new GameObject("Sprite");
			sprite.transform.parent = splash.transform;
			sprite.AddComponent<UISprite>().spriteName = "Splash" + i;
			organizer._splashes[i] = splash.AddComponent<Splash>();
		}
	}
}
