// Stand-in of the Unity engine (UnityEngine) for running the game's scripts outside the engine:
// the engine's own components (Camera, Renderer, Collider, Light, Animation, AudioSource, ParticleSystem, MeshFilter)
// and assets (AnimationClip, AudioClip, Material, Shader, Texture, Mesh), keeping simple state; nothing is drawn or heard.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode
	{
		Default = 0,
		Once = 1,
		Loop = 2,
		PingPong = 4,
		ClampForever = 8
	}

	public enum PlayMode
	{
		StopSameLayer = 0,
		StopAll = 4
	}

	public enum AnimationCullingType
	{
		AlwaysAnimate = 0,
		BasedOnRenderers = 1,
		BasedOnClipBounds = 2,
		BasedOnUserBounds = 3
	}

	public enum TransparencySortMode
	{
		Default = 0,
		Perspective = 1,
		Orthographic = 2
	}

	public class Texture : Object { }

	public class Texture2D : Texture { }

	public class Shader : Object
	{
		public static int globalMaximumLOD { get; set; } = int.MaxValue;

		/// <summary>
		/// Never null: any name gives a new shader with that name, unlike Unity, which returns null
		/// for a shader it cannot find.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Material : Object
	{
		readonly Dictionary<string, object> m_Properties = new Dictionary<string, object>();

		public Color color { get; set; } = Color.white;
		public Texture mainTexture { get; set; }
		public Shader shader { get; set; }
		public int renderQueue { get; set; } = 2000;

		public void SetFloat(string propertyName, float value) { m_Properties[propertyName] = value; }
		public void SetColor(string propertyName, Color color) { m_Properties[propertyName] = color; }
		public void SetTextureOffset(string propertyName, Vector2 offset) { m_Properties[propertyName + "_Offset"] = offset; }
	}

	public class Mesh : Object
	{
		public Vector3[] vertices { get; set; } = new Vector3[0];

		/// <summary>
		/// Always empty here, and vertices start empty, while Unity returns the mesh's triangle
		/// indices.
		/// </summary>
		public int[] GetTriangles(int submesh) { return new int[0]; }
	}

	public class AnimationClip : Object
	{
		public WrapMode wrapMode { get; set; }
		public float length { get; internal set; }
	}

	public class AudioClip : Object
	{
		public float length { get; internal set; }
	}

	public class MeshFilter : Component
	{
		public Mesh mesh { get; set; } = new Mesh();

		internal override void CopyFrom(Component source) { mesh = ((MeshFilter)source).mesh; }
	}

	public class Renderer : Component
	{
		Material m_Material;

		public bool enabled { get; set; } = true;
		public Material material { get { return m_Material ?? (m_Material = new Material()); } set { m_Material = value; } }
		public Material[] materials { get { return new[] { material }; } set { m_Material = value != null && value.Length > 0 ? value[0] : null; } }
		/// <summary>
		/// Enabled and active in the hierarchy is enough here; Unity also requires that some camera
		/// renders it.
		/// </summary>
		public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }

		/// <summary>
		/// A zero-size box at the transform's position, not the world-space box around the mesh as
		/// in Unity.
		/// </summary>
		public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

		internal override void CopyFrom(Component source)
		{
			Renderer r = (Renderer)source;
			enabled = r.enabled;
			m_Material = r.m_Material == null ? null : (Material)r.m_Material.CloneAsset();
		}
	}

	public class MeshRenderer : Renderer { }

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;

		internal override void CopyFrom(Component source) { enabled = ((Collider)source).enabled; }
	}

	public class BoxCollider : Collider { }

	public class Light : Behaviour
	{
		public float intensity { get; set; } = 1f;

		internal override void CopyFrom(Component source) { intensity = ((Light)source).intensity; }
	}

	public class Camera : Behaviour
	{
		/// <summary>
		/// Both projections below always use this 60-degree vertical field of view as a perspective
		/// camera; orthographicSize plays no part in them.
		/// </summary>
		const float FieldOfView = 60f;

		public float orthographicSize { get; set; } = 5f;
		public TransparencySortMode transparencySortMode { get; set; }
		public float aspect { get { return (float)pixelWidth / pixelHeight; } }
		public int pixelWidth { get { return Screen.width; } }
		public int pixelHeight { get { return Screen.height; } }

		// The first enabled camera on an active object, or null.
		public static Camera main
		{
			get
			{
				foreach (GameObject go in Runtime.s_GameObjects)
				{
					if (go.m_Destroyed || !go.activeInHierarchy) continue;
					Camera c = go.GetComponent<Camera>();
					if (c != null && c.enabled) return c;
				}
				return null;
			}
		}

		public static Camera mainCamera { get { return main; } }

		// Perspective projection (60 degrees vertical field of view) from the camera's transform.
		public Ray ScreenPointToRay(Vector3 position)
		{
			float t = (float)Math.Tan(FieldOfView * 0.5f * Mathf.Deg2Rad);
			float nx = (position.x / pixelWidth) * 2f - 1f, ny = (position.y / pixelHeight) * 2f - 1f;
			Vector3 dir = transform.rotation * new Vector3(nx * t * aspect, ny * t, 1f);
			return new Ray(transform.position, dir);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float t = (float)Math.Tan(FieldOfView * 0.5f * Mathf.Deg2Rad);
			if (Math.Abs(local.z) < 1E-6f) return new Vector3(0f, 0f, local.z);
			float nx = local.x / (local.z * t * aspect), ny = local.y / (local.z * t);
			return new Vector3((nx + 1f) * 0.5f * pixelWidth, (ny + 1f) * 0.5f * pixelHeight, local.z);
		}

		internal override void CopyFrom(Component source)
		{
			Camera c = (Camera)source;
			orthographicSize = c.orthographicSize;
			transparencySortMode = c.transparencySortMode;
		}
	}

	public class AnimationState
	{
		internal bool m_Playing;

		public string name { get; internal set; }
		public AnimationClip clip { get; internal set; }
		public float time { get; set; }
		public float speed { get; set; } = 1f;
		public int layer { get; set; }
		public WrapMode wrapMode { get; set; }
		public float length { get { return clip != null ? clip.length : 0f; } }

		public float normalizedTime
		{
			get { return length > 0f ? time / length : 0f; }
			set { time = value * length; }
		}

		public float normalizedSpeed
		{
			get { return length > 0f ? speed / length : speed; }
			set { speed = value * length; }
		}
	}

	// Clips by name; a playing state advances with the frames and stops at its end unless it loops.
	// A name without a clip gets a blank one (missing art is a blank placeholder).
	public class Animation : Behaviour, IEnumerable
	{
		static readonly List<Animation> s_All = new List<Animation>();
		readonly List<AnimationState> m_States = new List<AnimationState>();

		AnimationClip m_Clip;

		public Animation() { s_All.Add(this); }

		// Without a default clip, a blank one named after the object.
		public AnimationClip clip
		{
			// Unity returns null here when no default clip is set.
			get { return m_Clip ?? (m_Clip = State(m_GameObject != null ? name : "default").clip); }
			set { m_Clip = value; }
		}
		public WrapMode wrapMode { get; set; }
		public AnimationCullingType cullingType { get; set; }

		public bool isPlaying
		{
			get
			{
				foreach (AnimationState s in m_States)
					if (s.m_Playing) return true;
				return false;
			}
		}

		/// <summary>
		/// An unknown name adds a state with a blank clip instead of giving null as Unity does.
		/// </summary>
		public AnimationState this[string name] { get { return State(name); } }

		AnimationState State(string name)
		{
			if (name == null) return null;
			foreach (AnimationState s in m_States)
				if (s.name == name) return s;
			AnimationClip blank = new AnimationClip { name = name };
			return Add(blank, name);
		}

		AnimationState Add(AnimationClip c, string name)
		{
			m_States.RemoveAll(s => s.name == name);
			AnimationState state = new AnimationState { name = name, clip = c, wrapMode = c.wrapMode };
			m_States.Add(state);
			return state;
		}

		public void AddClip(AnimationClip clip, string newName) { if (clip != null) Add(clip, newName); }

		public AnimationClip GetClip(string name) { return State(name)?.clip; }

		public int GetClipCount() { return m_States.Count; }

		public bool Play()
		{
			AnimationClip c = clip;
			AnimationState state = m_States.Find(x => x.clip == c) ?? Add(c, c.name);
			return Play(state.name);
		}

		public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }

		bool Play(string animation, PlayMode mode)
		{
			AnimationState state = State(animation);
			if (state == null) return false;
			foreach (AnimationState s in m_States)
				if (s != state && (mode == PlayMode.StopAll || s.layer == state.layer)) { s.m_Playing = false; s.time = 0f; }
			if (!state.m_Playing) state.time = 0f;
			state.m_Playing = true;
			return true;
		}

		/// <summary>
		/// fadeLength is ignored: the animation switches at once, with no blending.
		/// </summary>
		public void CrossFade(string animation, float fadeLength) { Play(animation); }

		public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation, mode); }

		/// <summary>
		/// Starts the animation only when none is playing and otherwise leaves it unplayed, whereas
		/// Unity queues it to start once the current one ends.
		/// </summary>
		public AnimationState CrossFadeQueued(string animation, float fadeLength)
		{
			if (!isPlaying) Play(animation);
			return State(animation);
		}

		public void Stop()
		{
			foreach (AnimationState s in m_States) { s.m_Playing = false; s.time = 0f; }
		}

		public void Rewind()
		{
			foreach (AnimationState s in m_States) s.time = 0f;
		}

		public void Sample() { }

		public IEnumerator GetEnumerator() { return m_States.ToArray().GetEnumerator(); }

		internal static void TickAll(float deltaTime)
		{
			s_All.RemoveAll(a => a.m_Destroyed);
			foreach (Animation a in s_All.ToArray())
			{
				if (!a.m_Enabled || a.m_GameObject == null || !a.m_GameObject.activeInHierarchy) continue;
				foreach (AnimationState s in a.m_States)
				{
					if (!s.m_Playing) continue;
					s.time += deltaTime * s.speed;
					WrapMode mode = s.wrapMode != WrapMode.Default ? s.wrapMode : a.wrapMode;
					// A blank clip has length 0, so a non-looping state on it stops on the first
					// tick after Play.
					if ((mode == WrapMode.Default || mode == WrapMode.Once) && (s.time >= s.length || s.time < 0f))
					{
						s.m_Playing = false;
						s.time = 0f;
					}
				}
			}
		}

		internal override void CopyFrom(Component source)
		{
			Animation a = (Animation)source;
			m_Clip = a.m_Clip;
			wrapMode = a.wrapMode;
			cullingType = a.cullingType;
			m_Enabled = a.m_Enabled;
			foreach (AnimationState s in a.m_States)
				m_States.Add(new AnimationState { name = s.name, clip = s.clip, speed = s.speed, layer = s.layer, wrapMode = s.wrapMode });
		}
	}

	// Play sets isPlaying; it ends with the clip unless it loops.
	public class AudioSource : Behaviour
	{
		static readonly List<AudioSource> s_All = new List<AudioSource>();
		bool m_Playing;
		bool m_Paused;

		public AudioSource() { s_All.Add(this); }

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }
		public bool mute { get; set; }
		public float time { get; set; }
		public bool isPlaying { get { return m_Playing && !m_Paused; } }

		public void Play()
		{
			if (!m_Paused) time = 0f;
			m_Paused = false;
			m_Playing = true;
		}

		public void Pause() { m_Paused = true; }

		public void Stop()
		{
			m_Playing = false;
			m_Paused = false;
			time = 0f;
		}

		internal static void TickAll(float deltaTime)
		{
			s_All.RemoveAll(a => a.m_Destroyed);
			foreach (AudioSource a in s_All.ToArray())
			{
				if (!a.isPlaying || !a.m_Enabled || a.m_GameObject == null || !a.m_GameObject.activeInHierarchy) continue;
				a.time += deltaTime;
				float length = a.clip != null ? a.clip.length : 0f;
				// A clip of length 0, or no clip, ends a non-looping source on its first tick; a
				// looping one of length 0 plays on with its time still growing.
				if (a.time >= length)
				{
					if (a.loop && length > 0f) a.time %= length;
					else if (!a.loop) a.Stop();
				}
			}
		}

		internal override void CopyFrom(Component source)
		{
			AudioSource a = (AudioSource)source;
			clip = a.clip;
			volume = a.volume;
			loop = a.loop;
			mute = a.mute;
		}
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public float startLifetime { get; set; } = 5f;

		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		public void Clear() { }

		internal override void CopyFrom(Component source) { startLifetime = ((ParticleSystem)source).startLifetime; }
	}
}
