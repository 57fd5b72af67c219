// Stand-in of the Unity engine (UnityEngine) for running the game's scripts outside the engine:
// Object (null semantics, Destroy, Instantiate, Find), GameObject, Component, Behaviour, MonoBehaviour, Transform.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum SendMessageOptions
	{
		RequireReceiver = 0,
		DontRequireReceiver = 1
	}

	public class Object
	{
		string m_Name = "";
		internal bool m_Destroyed;

		public string name
		{
			get { Component c = this as Component; return c != null && c.m_GameObject != null ? c.m_GameObject.name : m_Name; }
			set { Component c = this as Component; if (c != null && c.m_GameObject != null) c.m_GameObject.name = value; else m_Name = value ?? ""; }
		}

		public static bool operator ==(Object x, Object y)
		{
			bool xNull = (object)x == null || x.m_Destroyed;
			bool yNull = (object)y == null || y.m_Destroyed;
			if (xNull || yNull) return xNull && yNull;
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) { return !(x == y); }

		public static implicit operator bool(Object exists) { return (object)exists != null && !exists.m_Destroyed; }

		public override bool Equals(object other) { return ReferenceEquals(this, other) || (other == null && m_Destroyed); }
		public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		public static Object Instantiate(Object original) { return Runtime.Instantiate(original, null, null); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Runtime.Instantiate(original, position, rotation); }

		public static void Destroy(Object obj) { Runtime.Destroy(obj, 0f); }

		public static void Destroy(Object obj, float t) { Runtime.Destroy(obj, t); }

		public static void DestroyImmediate(Object obj) { Runtime.DestroyNow(obj); }

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.m_GameObject;
			// Marks the root of the given object in this stub even when a child is passed, unlike
			// Unity, which only accepts root objects (or components on them) and warns otherwise.
			if (go != null) go.transform.root.gameObject.m_KeepOnLoad = true;
		}

		public static Object FindObjectOfType(Type type)
		{
			Object[] all = Runtime.FindObjectsOfType(type, true);
			return all.Length > 0 ? all[0] : null;
		}

		public static Object[] FindObjectsOfType(Type type) { return Runtime.FindObjectsOfType(type, false); }

		internal Object CloneAsset()
		{
			Object copy = (Object)MemberwiseClone();
			copy.m_Name = m_Name + "(Clone)";
			return copy;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_Components = new List<Component>();
		internal bool m_ActiveSelf = true;
		internal bool m_InScene;
		internal bool m_KeepOnLoad;
		string m_Tag = "Untagged";
		Transform m_Transform;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			m_InScene = inScene;
			if (inScene) Runtime.s_GameObjects.Add(this);
			m_Transform = (Transform)Runtime.AttachComponent(this, typeof(Transform));
		}

		public Transform transform { get { return m_Transform; } }
		public GameObject gameObject { get { return this; } }
		public int layer { get; set; }
		/// <summary>
		/// Any string is accepted as a tag in this stub, unlike Unity, which throws a
		/// UnityException for a tag not defined in the Tag Manager.
		/// </summary>
		public string tag { get { return m_Tag; } set { m_Tag = value; } }
		public bool activeSelf { get { return m_ActiveSelf; } }

		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = m_Transform; t != null; t = t.m_Parent)
					if (!t.m_GameObject.m_ActiveSelf) return false;
				return m_InScene && !m_Destroyed;
			}
		}

		public Animation animation { get { return GetComponent<Animation>(); } }
		public Light light { get { return GetComponent<Light>(); } }

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value) return;
			bool was = activeInHierarchy;
			m_ActiveSelf = value;
			Runtime.ActiveChanged(this, was);
		}

		public T AddComponent<T>() where T : Component { return (T)Runtime.AddComponent(this, typeof(T)); }

		public Component AddComponent(Type componentType) { return Runtime.AddComponent(this, componentType); }

		public T GetComponent<T>()
		{
			foreach (Component c in m_Components)
				if (c is T t && !c.m_Destroyed) return t;
			return default(T);
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_Components)
				if (type.IsInstanceOfType(c) && !c.m_Destroyed) return c;
			return null;
		}

		public T GetComponentInChildren<T>()
		{
			List<T> found = new List<T>();
			Runtime.CollectComponents(this, false, found, true);
			return found.Count > 0 ? found[0] : default(T);
		}

		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> found = new List<T>();
			Runtime.CollectComponents(this, includeInactive, found, false);
			return found.ToArray();
		}

		public void SendMessage(string methodName) { Runtime.SendMessage(this, methodName, null, false, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { Runtime.SendMessage(this, methodName, value, true, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { Runtime.SendMessage(this, methodName, null, false, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { Runtime.SendMessage(this, methodName, value, true, options); }

		public void SendMessageUpwards(string methodName) { Runtime.SendMessageUpwards(this, methodName, null, false, SendMessageOptions.RequireReceiver); }
		public void SendMessageUpwards(string methodName, object value) { Runtime.SendMessageUpwards(this, methodName, value, true, SendMessageOptions.RequireReceiver); }
		public void SendMessageUpwards(string methodName, SendMessageOptions options) { Runtime.SendMessageUpwards(this, methodName, null, false, options); }
		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options) { Runtime.SendMessageUpwards(this, methodName, value, true, options); }

		public void BroadcastMessage(string methodName) { Runtime.BroadcastMessage(this, methodName, null, false, SendMessageOptions.RequireReceiver); }
		public void BroadcastMessage(string methodName, object parameter) { Runtime.BroadcastMessage(this, methodName, parameter, true, SendMessageOptions.RequireReceiver); }
		public void BroadcastMessage(string methodName, SendMessageOptions options) { Runtime.BroadcastMessage(this, methodName, null, false, options); }
		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) { Runtime.BroadcastMessage(this, methodName, parameter, true, options); }

		// Finds an active object by name; a path "a/b/c" names a child below an object "a" ("/a/..." when "a" is a root).
		public static GameObject Find(string name)
		{
			if (name == null) return null;
			bool rooted = name.StartsWith("/");
			string[] parts = name.Trim('/').Split(new[] { '/' }, 2);
			foreach (GameObject go in Runtime.s_GameObjects.ToArray())
			{
				if (go.m_Destroyed || go.name != parts[0] || (rooted && go.transform.parent != null)) continue;
				GameObject hit = parts.Length == 1 ? go : go.transform.Find(parts[1])?.gameObject;
				if (hit != null && hit.activeInHierarchy) return hit;
			}
			return null;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			GameObject[] all = FindGameObjectsWithTag(tag);
			return all.Length > 0 ? all[0] : null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			// A tag that no object carries gives an empty array here, unlike Unity, which throws a
			// UnityException when the tag is not defined.
			List<GameObject> found = new List<GameObject>();
			foreach (GameObject go in Runtime.s_GameObjects)
				if (!go.m_Destroyed && go.activeInHierarchy && go.tag == tag) found.Add(go);
			return found.ToArray();
		}
	}

	public class Component : Object
	{
		internal GameObject m_GameObject;

		public GameObject gameObject { get { return m_GameObject; } }
		public Transform transform { get { return m_GameObject?.transform; } }
		public string tag { get { return m_GameObject.tag; } set { m_GameObject.tag = value; } }
		public Animation animation { get { return m_GameObject.GetComponent<Animation>(); } }
		public Renderer renderer { get { return m_GameObject.GetComponent<Renderer>(); } }
		public Camera camera { get { return m_GameObject.GetComponent<Camera>(); } }

		public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return m_GameObject.GetComponent(type); }
		public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }

		public void SendMessage(string methodName) { m_GameObject.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { m_GameObject.SendMessage(methodName, value); }
		public void SendMessage(string methodName, SendMessageOptions options) { m_GameObject.SendMessage(methodName, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { m_GameObject.SendMessage(methodName, value, options); }

		public void SendMessageUpwards(string methodName) { m_GameObject.SendMessageUpwards(methodName); }
		public void SendMessageUpwards(string methodName, object value) { m_GameObject.SendMessageUpwards(methodName, value); }
		public void SendMessageUpwards(string methodName, SendMessageOptions options) { m_GameObject.SendMessageUpwards(methodName, options); }
		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options) { m_GameObject.SendMessageUpwards(methodName, value, options); }

		public void BroadcastMessage(string methodName) { m_GameObject.BroadcastMessage(methodName); }
		public void BroadcastMessage(string methodName, object parameter) { m_GameObject.BroadcastMessage(methodName, parameter); }
		public void BroadcastMessage(string methodName, SendMessageOptions options) { m_GameObject.BroadcastMessage(methodName, options); }
		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) { m_GameObject.BroadcastMessage(methodName, parameter, options); }

		// Engine components copy their own state when instantiated (scripts are copied field by field).
		internal virtual void CopyFrom(Component source) { }
	}

	public class Behaviour : Component
	{
		internal bool m_Enabled = true;

		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if (m_Enabled == value) return;
				m_Enabled = value;
				MonoBehaviour mb = this as MonoBehaviour;
				if (mb != null && mb.m_Awoken && !m_Destroyed && m_GameObject != null && m_GameObject.activeInHierarchy)
					Runtime.Call(mb, value ? "OnEnable" : "OnDisable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool m_Awoken;
		internal bool m_Started;

		public static void print(object message) { Debug.Log(message); }

		public Coroutine StartCoroutine(IEnumerator routine) { return Coroutines.Start(this, routine, null); }

		public Coroutine StartCoroutine(string methodName) { return Coroutines.StartByName(this, methodName, null, false); }

		public Coroutine StartCoroutine(string methodName, object value) { return Coroutines.StartByName(this, methodName, value, true); }

		public void StopCoroutine(string methodName) { Coroutines.Stop(this, methodName); }

		public void StopCoroutine(Coroutine routine) { if (routine != null) routine.m_Done = true; }

		public void StopAllCoroutines() { Coroutines.Stop(this, null); }

		public void Invoke(string methodName, float time) { Coroutines.AddInvoke(this, methodName, time, -1f); }

		public void InvokeRepeating(string methodName, float time, float repeatRate) { Coroutines.AddInvoke(this, methodName, time, repeatRate); }

		public void CancelInvoke() { Coroutines.CancelInvoke(this, null); }

		public void CancelInvoke(string methodName) { Coroutines.CancelInvoke(this, methodName); }
	}

	public class Transform : Component, IEnumerable
	{
		internal Transform m_Parent;
		internal readonly List<Transform> m_Children = new List<Transform>();
		Vector3 m_LocalPosition = Vector3.zero;
		Quaternion m_LocalRotation = Quaternion.identity;
		Vector3 m_LocalScale = Vector3.one;

		public Vector3 localPosition { get { return m_LocalPosition; } set { m_LocalPosition = value; } }
		public Quaternion localRotation { get { return m_LocalRotation; } set { m_LocalRotation = value; } }
		public Vector3 localScale { get { return m_LocalScale; } set { m_LocalScale = value; } }

		public Vector3 position
		{
			get { return m_Parent == null ? m_LocalPosition : m_Parent.TransformPoint(m_LocalPosition); }
			set { m_LocalPosition = m_Parent == null ? value : m_Parent.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return m_Parent == null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation; }
			set { m_LocalRotation = m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
		}

		internal Vector3 lossyScale
		{
			get { return m_Parent == null ? m_LocalScale : Vector3.Scale(m_Parent.lossyScale, m_LocalScale); }
		}

		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public Vector3 right { get { return rotation * Vector3.right; } }

		public Transform root
		{
			get
			{
				Transform t = this;
				while (t.m_Parent != null) t = t.m_Parent;
				return t;
			}
		}

		// Re-parenting keeps the world position, rotation and (approximately) scale, as the engine does.
		public Transform parent
		{
			get { return m_Parent; }
			set
			{
				if (value == m_Parent) return;
				for (Transform t = value; t != null; t = t.m_Parent)
					if (t == this) return;
				Vector3 pos = position;
				Quaternion rot = rotation;
				Vector3 scale = lossyScale;
				bool was = m_GameObject.activeInHierarchy;
				if (m_Parent != null) m_Parent.m_Children.Remove(this);
				m_Parent = value;
				if (value != null) value.m_Children.Add(this);
				position = pos;
				rotation = rot;
				Vector3 ps = value == null ? Vector3.one : value.lossyScale;
				m_LocalScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
				Runtime.ActiveChanged(m_GameObject, was);
			}
		}

		static float Div(float a, float b) { return Math.Abs(b) < 1E-12f ? a : a / b; }

		internal void SetParentRaw(Transform value)
		{
			if (m_Parent != null) m_Parent.m_Children.Remove(this);
			m_Parent = value;
			if (value != null) value.m_Children.Add(this);
		}

		public Vector3 TransformPoint(Vector3 position)
		{
			Vector3 p = m_LocalPosition + m_LocalRotation * Vector3.Scale(m_LocalScale, position);
			return m_Parent == null ? p : m_Parent.TransformPoint(p);
		}

		internal Vector3 InverseTransformPoint(Vector3 position)
		{
			Vector3 p = m_Parent == null ? position : m_Parent.InverseTransformPoint(position);
			p = Quaternion.Inverse(m_LocalRotation) * (p - m_LocalPosition);
			return new Vector3(Div(p.x, m_LocalScale.x), Div(p.y, m_LocalScale.y), Div(p.z, m_LocalScale.z));
		}

		public void LookAt(Vector3 worldPosition)
		{
			Vector3 dir = worldPosition - position;
			if (dir.sqrMagnitude > 1E-12f) rotation = Quaternion.LookRotation(dir);
		}

		public Transform GetChild(int index) { return m_Children[index]; }

		public int GetChildCount() { return m_Children.Count; }

		public int childCount { get { return m_Children.Count; } }

		// Child by name, or by path "a/b" below this transform (inactive children included).
		public Transform Find(string name)
		{
			Transform t = this;
			foreach (string part in name.Split('/'))
			{
				if (part.Length == 0) continue;
				Transform next = null;
				foreach (Transform c in t.m_Children)
					if (!c.m_Destroyed && c.name == part) { next = c; break; }
				if (next == null) return null;
				t = next;
			}
			return t;
		}

		public Transform FindChild(string name) { return Find(name); }

		/// <summary>
		/// Enumerates a copy of the child list taken at the start, so reparenting children inside a
		/// foreach neither skips nor repeats any. Unity's enumerator reads children by index as it
		/// goes.
		/// </summary>
		public IEnumerator GetEnumerator() { return m_Children.ToArray().GetEnumerator(); }

		internal override void CopyFrom(Component source)
		{
			Transform s = (Transform)source;
			m_LocalPosition = s.m_LocalPosition;
			m_LocalRotation = s.m_LocalRotation;
			m_LocalScale = s.m_LocalScale;
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;

		/// <summary>
		/// Takes only one required type per attribute here, unlike Unity, whose RequireComponent
		/// also has constructors for two and three types.
		/// </summary>
		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute { }
}
