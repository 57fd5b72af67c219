// Stand-in of the Unity engine (UnityEngine) for running the game's scripts outside the engine:
// EngineHost is the stand-in's own entry point (not an engine class): whoever plays the engine's part
// (the start program, the tests) registers scenes, feeds input and runs frames through it.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class EngineHost
	{
		static readonly Dictionary<string, Action> s_Scenes = new Dictionary<string, Action>();
		static readonly List<string> s_SceneOrder = new List<string>();
		static string s_PendingLevel;
		static AsyncOperation s_PendingOp;
		static bool s_InFrame;

		// Raised after a level was loaded (name of the level), at the end of the frame that asked for it.
		public static event Action<string> LevelLoaded;

		// Folders searched by Resources.Load; by default the folder "Resources" beside the running program.
		public static readonly List<string> ResourcePaths = new List<string> { Path.Combine(AppContext.BaseDirectory, "Resources") };

		// Where Application.persistentDataPath (and so PlayerPrefs) lives; null = PERSISTENT_DATA_PATH or the user's local data folder.
		public static string PersistentDataPath
		{
			get { return Application.persistentDataPath; }
			set { Application.s_PersistentDataPath = value; PlayerPrefs.Unload(); }
		}

		// True once the game called Application.Quit().
		public static bool QuitRequested { get; internal set; }

		// The scene builder creates the scene's objects; their scripts get Awake/OnEnable after it returns.
		public static void RegisterScene(string name, Action build)
		{
			if (!s_Scenes.ContainsKey(name)) s_SceneOrder.Add(name);
			s_Scenes[name] = build;
		}

		// Runs one frame: Start for new scripts, Update, Invokes, coroutines, animations, LateUpdate,
		// end-of-frame Destroy, then a level load asked for during the frame.
		public static void RunFrame(float deltaTime)
		{
			if (s_InFrame) throw new InvalidOperationException("RunFrame called from inside a frame");
			s_InFrame = true;
			try
			{
				Time.s_DeltaTime = deltaTime;
				Time.s_Time += deltaTime;
				Time.s_FrameCount++;
				foreach (MonoBehaviour mb in Runtime.s_Behaviours.ToArray())
					if (Runs(mb) && !mb.m_Started)
					{
						mb.m_Started = true;
						Runtime.Call(mb, "Start");
					}
				foreach (MonoBehaviour mb in Runtime.s_Behaviours.ToArray())
					if (Runs(mb) && mb.m_Started) Runtime.Call(mb, "Update");
				Coroutines.TickInvokes();
				Coroutines.Tick();
				Animation.TickAll(deltaTime);
				AudioSource.TickAll(deltaTime);
				foreach (MonoBehaviour mb in Runtime.s_Behaviours.ToArray())
					if (Runs(mb) && mb.m_Started) Runtime.Call(mb, "LateUpdate");
				Runtime.ProcessDestroys();
				if (s_PendingLevel != null) LoadPendingLevel();
				Input.EndFrame();
				PlayerPrefs.Flush();
			}
			finally
			{
				s_InFrame = false;
			}
		}

		static bool Runs(MonoBehaviour mb)
		{
			return !mb.m_Destroyed && mb.m_Awoken && mb.m_Enabled && mb.m_GameObject.activeInHierarchy;
		}

		internal static AsyncOperation RequestLevel(string name)
		{
			s_PendingLevel = name;
			if (s_PendingOp == null) s_PendingOp = new AsyncOperation();
			return s_PendingOp;
		}

		static void LoadPendingLevel()
		{
			string name = s_PendingLevel;
			AsyncOperation op = s_PendingOp;
			s_PendingLevel = null;
			s_PendingOp = null;
			foreach (GameObject go in Runtime.s_GameObjects.ToArray())
				if (!go.m_Destroyed && go.transform.parent == null && !go.m_KeepOnLoad) Runtime.DestroyNow(go);
			Runtime.ProcessDestroys();
			Application.s_LoadedLevelName = name;
			int index = s_SceneOrder.IndexOf(name);
			Action build;
			if (s_Scenes.TryGetValue(name, out build))
			{
				Runtime.SuspendAwake();
				try
				{
					build();
				}
				finally
				{
					Runtime.ResumeAwake();
				}
			}
			foreach (MonoBehaviour mb in Runtime.s_Behaviours.ToArray())
			{
				if (mb.m_Destroyed || !mb.m_Awoken || !mb.m_GameObject.activeInHierarchy) continue;
				System.Reflection.MethodInfo m = Runtime.Method(mb.GetType(), "OnLevelWasLoaded", 1);
				if (m != null && m.GetParameters()[0].ParameterType == typeof(int)) Runtime.Invoke(mb, m, new object[] { index });
				else Runtime.Call(mb, "OnLevelWasLoaded");
			}
			op.m_IsDone = true;
			LevelLoaded?.Invoke(name);
		}

		static readonly List<Action> s_ResetHooks = new List<Action>();

		// The plug-ins' stand-ins register here what they hold for one launch (their static events'
		// subscribers); each Reset clears it.
		public static void OnReset(Action clear)
		{
			s_ResetHooks.Add(clear);
		}

		// Destroys every object and forgets scenes, PlayerPrefs cache, resources, time, input, coroutines,
		// invokes and what the plug-ins hold.
		public static void Reset()
		{
			Coroutines.Reset();
			Runtime.Reset();
			foreach (Action clear in s_ResetHooks) clear();
			s_Scenes.Clear();
			s_SceneOrder.Clear();
			s_PendingLevel = null;
			s_PendingOp = null;
			LevelLoaded = null;
			QuitRequested = false;
			Application.s_LoadedLevelName = "";
			PlayerPrefs.Unload();
			Application.s_PersistentDataPath = null;
			Resources.Reset();
			Time.Reset();
			Input.Reset();
			Random.Reset();
			Screen.width = 1024;
			Screen.height = 768;
		}

		// ---------- input ----------

		public static void SetMousePosition(Vector3 position) { Input.s_MousePosition = position; }

		public static void SetMouseButton(int button, bool down) { Input.s_Mouse[button] = down; }

		public static void SetKey(KeyCode key, bool down)
		{
			if (down) Input.s_Keys.Add(key); else Input.s_Keys.Remove(key);
		}

		public static void SetAxis(string axisName, float value) { Input.s_Axes[axisName] = value; }

		public static void SetTouches(params Touch[] touches) { Input.s_Touches = touches ?? new Touch[0]; }

		public static void SetScreenSize(int width, int height)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}
}
