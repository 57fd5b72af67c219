using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine stand-in is one global state, so tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Base of the tests that run the game's own classes on the engine stand-in: each test starts from
// an empty engine and its own data folder (PlayerPrefs and the save files live there).
public abstract class GameTest : IDisposable
{
	protected readonly string DataPath = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));

	protected GameTest()
	{
		Relaunch();
	}

	// An empty engine, as a fresh launch has, on this test's data folder or another.
	protected void Relaunch(string dataPath = null)
	{
		EngineHost.Reset();
		EngineHost.PersistentDataPath = dataPath ?? DataPath;
	}

	// A new object under parent with a T, as a scene holds it.
	protected static T Child<T>(string name, Transform parent) where T : Component
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		return go.AddComponent<T>();
	}

	// A button under parent, with its sprite, that sends message.
	protected static Button NewButton(string name, Transform parent, string message)
	{
		Button button = Child<Button>(name, parent);
		button._target = button.gameObject.AddComponent<UISprite>();
		button._messageName = message;
		return button;
	}

	// Sets a [SerializeField] private field, as the scene's data does.
	protected static void SetField(object target, string name, object value)
	{
		target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
	}

	// Runs frames of the engine stand-in, 30 to the second.
	protected static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
			EngineHost.RunFrame(1f / 30f);
	}

	public virtual void Dispose()
	{
		EngineHost.Reset();
		if (Directory.Exists(DataPath))
			Directory.Delete(DataPath, true);
	}
}
