// Stand-in of the Unity engine (UnityEngine) for running the game's scripts outside the engine:
// Time, Input (fed by EngineHost), Screen, Debug, Physics (hits nothing), GUI/Gizmos/Handheld (nothing visible),
// SystemInfo, QualitySettings, Social, TouchScreenKeyboard.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Time
	{
		internal static float s_Time;
		internal static float s_DeltaTime;
		internal static int s_FrameCount;

		public static float time { get { return s_Time; } }
		public static float deltaTime { get { return s_DeltaTime; } }
		public static float fixedDeltaTime { get; set; } = 0.02f;
		internal static int frameCount { get { return s_FrameCount; } }

		internal static void Reset()
		{
			s_Time = 0f;
			s_DeltaTime = 0f;
			s_FrameCount = 0;
			fixedDeltaTime = 0.02f;
		}
	}

	public enum KeyCode
	{
		None = 0,
		Escape = 27,
		D = 100,
		E = 101,
		L = 108,
		RightShift = 303,
		LeftShift = 304
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
	}

	public sealed class Input
	{
		internal static Vector3 s_MousePosition;
		internal static bool[] s_Mouse = new bool[3];
		static bool[] s_MousePrev = new bool[3];
		internal static HashSet<KeyCode> s_Keys = new HashSet<KeyCode>();
		static HashSet<KeyCode> s_KeysPrev = new HashSet<KeyCode>();
		internal static Dictionary<string, float> s_Axes = new Dictionary<string, float>();
		internal static Touch[] s_Touches = new Touch[0];

		public static Vector3 mousePosition { get { return s_MousePosition; } }
		public static Touch[] touches { get { return (Touch[])s_Touches.Clone(); } }
		public static int touchCount { get { return s_Touches.Length; } }

		public static bool GetMouseButton(int button) { return s_Mouse[button]; }
		public static bool GetMouseButtonDown(int button) { return s_Mouse[button] && !s_MousePrev[button]; }
		public static bool GetMouseButtonUp(int button) { return !s_Mouse[button] && s_MousePrev[button]; }
		public static bool GetKey(KeyCode key) { return s_Keys.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return s_Keys.Contains(key) && !s_KeysPrev.Contains(key); }

		public static float GetAxis(string axisName)
		{
			float v;
			// An axis name that was never fed gives 0 in this stub, unlike Unity, which throws an
			// ArgumentException for an axis that is not set up in the Input Manager.
			return s_Axes.TryGetValue(axisName, out v) ? v : 0f;
		}

		internal static void EndFrame()
		{
			Array.Copy(s_Mouse, s_MousePrev, s_Mouse.Length);
			s_KeysPrev = new HashSet<KeyCode>(s_Keys);
		}

		internal static void Reset()
		{
			s_MousePosition = Vector3.zero;
			s_Mouse = new bool[3];
			s_MousePrev = new bool[3];
			s_Keys.Clear();
			s_KeysPrev.Clear();
			s_Axes.Clear();
			s_Touches = new Touch[0];
		}
	}

	public sealed class Event
	{
		/// <summary>
		/// Outside OnGUI this stub still gives a fresh event that holds the mouse position with y
		/// flipped. For example, y 100 on a 768-high screen gives 668. In Unity, Event.current is
		/// null there.
		/// </summary>
		public static Event current { get { return new Event { mousePosition = new Vector2(Input.s_MousePosition.x, Screen.height - Input.s_MousePosition.y) }; } }

		public Vector2 mousePosition { get; set; }
	}

	public sealed class Screen
	{
		public static int width { get; internal set; } = 1024;
		public static int height { get; internal set; } = 768;
		public static bool showCursor { get; set; } = true;
	}

	// Log goes to standard output, warnings and errors to standard error.
	public sealed class Debug
	{
		/// <summary>
		/// Always false in this stub, unlike Unity, where it is true in the editor and in
		/// development builds.
		/// </summary>
		public static bool isDebugBuild { get { return false; } }

		static string Text(object message) { return message == null ? "Null" : message.ToString(); }

		public static void Log(object message) { Console.Out.WriteLine(Text(message)); }
		public static void Log(object message, Object context) { Console.Out.WriteLine(Text(message)); }
		public static void LogWarning(object message) { Console.Error.WriteLine("Warning: " + Text(message)); }
		public static void LogError(object message) { Console.Error.WriteLine("Error: " + Text(message)); }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public Vector3 point { get; internal set; }
		public Vector3 normal { get; internal set; }
		public Vector3 barycentricCoordinate { get; internal set; }
		public int triangleIndex { get; internal set; }
	}

	// No physics engine: every cast hits nothing.
	public sealed class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask) { hitInfo = new RaycastHit(); return false; }

		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }

		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = new RaycastHit();
			return false;
		}
	}

	public sealed class GUI
	{
		public static void Label(Rect position, string text) { }
		/// <summary>
		/// Never reports a click in this stub, unlike Unity, which returns true on the frame the
		/// button is clicked; the slider here likewise gives back the value it was passed.
		/// </summary>
		public static bool Button(Rect position, string text) { return false; }
		public static void DrawTexture(Rect position, Texture image) { }
		public static void BeginGroup(Rect position) { }
		public static void EndGroup() { }
		public static void Box(Rect position, string text) { }
		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) { return value; }
	}

	public sealed class Gizmos
	{
		public static Color color { get; set; } = Color.white;
		public static void DrawSphere(Vector3 center, float radius) { }
		public static void DrawWireSphere(Vector3 center, float radius) { }
		public static void DrawLine(Vector3 from, Vector3 to) { }
	}

	public enum FullScreenMovieControlMode
	{
		Full,
		Minimal,
		CancelOnInput,
		Hidden
	}

	public enum FullScreenMovieScalingMode
	{
		None,
		AspectFit,
		AspectFill,
		Fill
	}

	public sealed class Handheld
	{
		// No movie player: returns at once, as if the movie had ended.
		public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode) { return false; }
	}

	public sealed class SystemInfo
	{
		// A stable identifier of this machine and user.
		public static string deviceUniqueIdentifier
		{
			get
			{
				byte[] hash = System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
				return Convert.ToHexString(hash).ToLowerInvariant();
			}
		}
	}

	public sealed class QualitySettings : Object
	{
		static int s_Level = 3;

		public static int GetQualityLevel() { return s_Level; }
		public static void SetQualityLevel(int index) { s_Level = index; }
	}

	public enum TouchScreenKeyboardType
	{
		Default = 0
	}

	// No on-screen keyboard: it keeps the text it is given and is never done unless told.
	public sealed class TouchScreenKeyboard
	{
		public string text { get; set; }
		public bool active { get; set; }
		public bool done { get; internal set; }
		public bool wasCanceled { get; internal set; }

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType)
		{
			return new TouchScreenKeyboard { text = text ?? "", active = true };
		}
	}

	public static class Social
	{
		static readonly SocialPlatforms.ILocalUser s_LocalUser = new LocalUser();

		// Nobody is signed in.
		public static SocialPlatforms.ILocalUser localUser { get { return s_LocalUser; } }

		sealed class LocalUser : SocialPlatforms.ILocalUser
		{
			public string userName { get { return ""; } }
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		string userName { get; }
	}
}
