// Stand-in of the Unity engine (UnityEngine) for running the game's scripts outside the engine:
// Application, PlayerPrefs (a file under persistentDataPath), Resources (prefab data from JSON, blank placeholders).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXEditor = 0,
		OSXPlayer = 1,
		WindowsPlayer = 2,
		WindowsEditor = 7,
		IPhonePlayer = 8,
		Android = 11,
		LinuxPlayer = 13
	}

	public sealed class Application
	{
		internal static string s_PersistentDataPath;
		internal static string s_LoadedLevelName = "";

		public static bool isPlaying { get { return true; } }
		public static int targetFrameRate { get; set; } = -1;
		public static string loadedLevelName { get { return s_LoadedLevelName; } }

		/// <summary>
		/// Follows the host operating system, so only the three desktop player values come out and
		/// branches for Android or IPhonePlayer never run here, unlike Unity, which reports the
		/// platform the game was built for.
		/// </summary>
		public static RuntimePlatform platform
		{
			get
			{
				if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return RuntimePlatform.WindowsPlayer;
				if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX)) return RuntimePlatform.OSXPlayer;
				return RuntimePlatform.LinuxPlayer;
			}
		}

		/// <summary>
		/// Taken from s_PersistentDataPath, else the PERSISTENT_DATA_PATH environment variable,
		/// else a folder under the user's local application data; the folder is created on every
		/// read.
		/// </summary>
		public static string persistentDataPath
		{
			get
			{
				string path = s_PersistentDataPath;
				if (string.IsNullOrEmpty(path)) path = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
				if (string.IsNullOrEmpty(path))
					path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "MergeGame");
				Directory.CreateDirectory(path);
				return path;
			}
		}

		// The level is loaded at the end of the current frame (see EngineHost.RunFrame).
		public static void LoadLevel(string name) { EngineHost.RequestLevel(name); }

		public static AsyncOperation LoadLevelAsync(string levelName) { return EngineHost.RequestLevel(levelName); }

		/// <summary>
		/// Does nothing here, unlike Unity, which opens the address in the system browser.
		/// </summary>
		public static void OpenURL(string url) { }

		/// <summary>
		/// The process is not ended: OnApplicationQuit runs on each awoken, undestroyed behaviour
		/// and EngineHost.QuitRequested is set, whereas a Unity player shuts down.
		/// </summary>
		public static void Quit()
		{
			foreach (MonoBehaviour mb in Runtime.s_Behaviours.ToArray())
				if (!mb.m_Destroyed && mb.m_Awoken) Runtime.Call(mb, "OnApplicationQuit");
			EngineHost.QuitRequested = true;
		}
	}

	// Keys kept in one JSON file (PlayerPrefs.json) under Application.persistentDataPath, written on each change.
	public sealed class PlayerPrefs
	{
		static Dictionary<string, object> s_Values;
		static bool s_Dirty;

		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

		// Changes reach the file at the end of the frame (or on Save), and before the prefs are dropped.
		internal static void Flush() { if (s_Dirty) Save(); }

		internal static void Unload() { Flush(); s_Values = null; }

		static Dictionary<string, object> Values
		{
			get
			{
				if (s_Values != null) return s_Values;
				s_Values = new Dictionary<string, object>();
				string path = FilePath;
				if (File.Exists(path))
				{
					try
					{
						using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(path)))
							foreach (JsonProperty p in doc.RootElement.EnumerateObject())
							{
								if (p.Value.ValueKind == JsonValueKind.String) s_Values[p.Name] = p.Value.GetString();
								else if (p.Value.ValueKind == JsonValueKind.Number)
								{
									int i;
									if (p.Value.TryGetInt32(out i)) s_Values[p.Name] = i;
									else s_Values[p.Name] = (float)p.Value.GetDouble();
								}
							}
					}
					catch (Exception e)
					{
						// A file that cannot be read leaves the prefs empty, and the next Save
						// replaces the file with them.
						Debug.LogWarning("PlayerPrefs: could not read " + path + ": " + e.Message);
					}
				}
				return s_Values;
			}
		}

		public static bool HasKey(string key) { return Values.ContainsKey(key); }

		public static string GetString(string key)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is string s ? s : "";
		}

		public static int GetInt(string key)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is int i ? i : 0;
		}

		public static void SetString(string key, string value) { Values[key] = value ?? ""; s_Dirty = true; }

		public static void SetInt(string key, int value) { Values[key] = value; s_Dirty = true; }

		public static void DeleteAll() { Values.Clear(); s_Dirty = true; }

		public static void Save()
		{
			s_Dirty = false;
			StringBuilder sb = new StringBuilder();
			using (MemoryStream ms = new MemoryStream())
			{
				using (Utf8JsonWriter w = new Utf8JsonWriter(ms, new JsonWriterOptions { Indented = true }))
				{
					w.WriteStartObject();
					foreach (KeyValuePair<string, object> kv in Values)
					{
						if (kv.Value is int i) w.WriteNumber(kv.Key, i);
						else if (kv.Value is float f) w.WriteNumber(kv.Key, f);
						else w.WriteString(kv.Key, (string)kv.Value);
					}
					w.WriteEndObject();
				}
				File.WriteAllBytes(FilePath, ms.ToArray());
			}
		}
	}

	// Resources.Load: "<path>.json" in one of EngineHost.ResourcePaths is prefab data; everything else
	// is a blank placeholder. Prefab data is one object:
	//   { "ComponentType": { "field": value, ... }, ..., "active": false, "children": { "Name": { same form }, ... } }
	// A field holding a GameObject or a component gives the part's path from the prefab's root
	// ("" the root, "Box/Label" a grandchild); "active" (default true) and "children" are optional.
	public sealed class Resources
	{
		static readonly Dictionary<string, GameObject> s_Prefabs = new Dictionary<string, GameObject>();
		static readonly Dictionary<(string, Type), Object> s_Assets = new Dictionary<(string, Type), Object>();

		internal static void Reset()
		{
			foreach (GameObject prefab in s_Prefabs.Values) Runtime.DestroyNow(prefab);
			s_Prefabs.Clear();
			s_Assets.Clear();
		}

		/// <summary>
		/// Loads whatever is at the path as a GameObject, whereas Unity's one-argument Load returns
		/// the first asset found there of any type.
		/// </summary>
		public static Object Load(string path) { return Load(path, typeof(GameObject)); }

		public static Object Load(string path, Type systemTypeInstance)
		{
			Type type = systemTypeInstance ?? typeof(Object);
			if (type == typeof(GameObject) || type == typeof(Object)) return Prefab(path, null);
			if (typeof(Component).IsAssignableFrom(type))
			{
				if (type.IsAbstract) return null;
				GameObject prefab = Prefab(path, type);
				// A missing prefab file, or a prefab without that component, still gives a
				// component, added on the spot; Unity gives null for both.
				return prefab.GetComponent(type) ?? prefab.AddComponent(type);
			}
			// Any other concrete asset type is a blank instance named after the last path segment
			// and kept per path and type, where Unity returns null when nothing is at the path.
			if (!typeof(Object).IsAssignableFrom(type) || type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null) return null;
			Object asset;
			if (!s_Assets.TryGetValue((path, type), out asset))
			{
				asset = (Object)Activator.CreateInstance(type);
				asset.name = LastSegment(path);
				s_Assets[(path, type)] = asset;
			}
			return asset;
		}

		static string LastSegment(string path)
		{
			int slash = path.LastIndexOf('/');
			return slash < 0 ? path : path.Substring(slash + 1);
		}

		static GameObject Prefab(string path, Type blankComponent)
		{
			GameObject prefab;
			if (s_Prefabs.TryGetValue(path, out prefab) && !prefab.m_Destroyed) return prefab;
			prefab = new GameObject(LastSegment(path), false);
			string file = null;
			foreach (string dir in EngineHost.ResourcePaths)
			{
				string f = Path.Combine(dir, path + ".json");
				if (File.Exists(f)) { file = f; break; }
			}
			if (file != null)
			{
				List<KeyValuePair<Component, JsonElement>> fields = new List<KeyValuePair<Component, JsonElement>>();
				using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file)))
				{
					Build(prefab, doc.RootElement, path, fields);
					foreach (KeyValuePair<Component, JsonElement> f in fields) Fill(f.Key, f.Value, prefab);
				}
			}
			else if (blankComponent != null)
				prefab.AddComponent(blankComponent);
			s_Prefabs[path] = prefab;
			return prefab;
		}

		// One object of the prefab: its components, then its children (built before any field is
		// filled, so that a field may refer to any part of the prefab).
		static void Build(GameObject go, JsonElement json, string path, List<KeyValuePair<Component, JsonElement>> fields)
		{
			foreach (JsonProperty p in json.EnumerateObject())
			{
				if (p.Name == "children")
				{
					foreach (JsonProperty child in p.Value.EnumerateObject())
					{
						GameObject c = new GameObject(child.Name, false);
						c.transform.SetParentRaw(go.transform);
						Build(c, child.Value, path, fields);
					}
					continue;
				}
				if (p.Name == "active") { go.m_ActiveSelf = p.Value.GetBoolean(); continue; }
				Type t = FindComponentType(p.Name);
				if (t == null) { Debug.LogWarning("Resources.Load(" + path + "): unknown component type " + p.Name); continue; }
				Component component = go.GetComponent(t) ?? go.AddComponent(t);
				if (p.Value.ValueKind == JsonValueKind.Object) fields.Add(new KeyValuePair<Component, JsonElement>(component, p.Value));
			}
		}

		// A field that holds a part of the prefab names it by its path from the prefab's root ("" is
		// the root, "Buttons/Confirm" a grandchild); a component field takes that object's component.
		static Object Part(GameObject root, string path, Type type)
		{
			Transform t = root.transform.Find(path);
			if (t == null) { Debug.LogWarning("Resources: " + root.name + " has no part " + path); return null; }
			if (type == typeof(GameObject)) return t.gameObject;
			Component c = t.gameObject.GetComponent(type);
			if (c == null) Debug.LogWarning("Resources: " + root.name + "/" + path + " has no " + type.Name);
			return c;
		}

		static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();

		static Type FindComponentType(string name)
		{
			Type found;
			if (s_Types.TryGetValue(name, out found)) return found;
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try { types = a.GetTypes(); }
				catch (ReflectionTypeLoadException e) { types = Array.FindAll(e.Types, t => t != null); }
				foreach (Type t in types)
					if ((t.Name == name || t.FullName == name) && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract) { found = t; break; }
				if (found != null) break;
			}
			s_Types[name] = found;
			return found;
		}

		static void Fill(object target, JsonElement json, GameObject root)
		{
			Dictionary<string, FieldInfo> fields = new Dictionary<string, FieldInfo>();
			foreach (FieldInfo f in Runtime.SerializedFields(target.GetType()))
				if (!fields.ContainsKey(f.Name)) fields[f.Name] = f;
			foreach (JsonProperty p in json.EnumerateObject())
			{
				FieldInfo f;
				if (!fields.TryGetValue(p.Name, out f)) { Debug.LogWarning("Resources: no field " + target.GetType().Name + "." + p.Name); continue; }
				bool ok;
				object v = Convert(p.Value, f.FieldType, root, out ok);
				if (ok) f.SetValue(target, v);
			}
		}

		static object Convert(JsonElement e, Type type, GameObject root, out bool ok)
		{
			ok = true;
			if (typeof(Object).IsAssignableFrom(type))
			{
				if (e.ValueKind == JsonValueKind.String && (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type)))
					return Part(root, e.GetString(), type);
				ok = false;
				return null;
			}
			if (e.ValueKind == JsonValueKind.Null) return type.IsValueType ? Activator.CreateInstance(type) : null;
			try
			{
				if (type == typeof(string)) return e.ValueKind == JsonValueKind.String ? e.GetString() : e.GetRawText();
				if (type.IsEnum)
					return e.ValueKind == JsonValueKind.String ? Enum.Parse(type, e.GetString(), true) : Enum.ToObject(type, e.GetInt64());
				if (type == typeof(bool)) return e.GetBoolean();
				if (type.IsPrimitive || type == typeof(decimal))
					return System.Convert.ChangeType(e.ValueKind == JsonValueKind.String ? (object)e.GetString() : e.GetDouble(), type, System.Globalization.CultureInfo.InvariantCulture);
				if (type.IsArray)
				{
					Type et = type.GetElementType();
					Array a = Array.CreateInstance(et, e.GetArrayLength());
					int i = 0;
					foreach (JsonElement x in e.EnumerateArray()) a.SetValue(Convert(x, et, root, out _), i++);
					return a;
				}
				if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
				{
					Type et = type.GetGenericArguments()[0];
					IList list = (IList)Activator.CreateInstance(type);
					foreach (JsonElement x in e.EnumerateArray()) list.Add(Convert(x, et, root, out _));
					return list;
				}
				if (e.ValueKind == JsonValueKind.Object)
				{
					object o = Activator.CreateInstance(type, true);
					foreach (JsonProperty p in e.EnumerateObject())
					{
						FieldInfo f = type.GetField(p.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
						if (f == null) continue;
						bool fok;
						object v = Convert(p.Value, f.FieldType, root, out fok);
						if (fok) f.SetValue(o, v);
					}
					return o;
				}
			}
			catch (Exception ex)
			{
				Debug.LogWarning("Resources: can't read " + e.GetRawText() + " as " + type.Name + ": " + ex.Message);
			}
			ok = false;
			return null;
		}
	}
}
