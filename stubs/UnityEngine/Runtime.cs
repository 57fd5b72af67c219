// Stand-in of the Unity engine (UnityEngine) for running the game's scripts outside the engine:
// the object registry and component lifecycle (Awake/OnEnable/OnDisable/OnDestroy), messages by name,
// Destroy, Instantiate (copy of an object's hierarchy and its scripts' serialized fields).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Runtime
	{
		internal static readonly List<GameObject> s_GameObjects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		static readonly List<Object> s_PendingDestroy = new List<Object>();
		static readonly List<KeyValuePair<Object, float>> s_TimedDestroy = new List<KeyValuePair<Object, float>>();
		static readonly List<Component> s_PendingAwake = new List<Component>();
		static int s_SuspendAwake;
		const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		internal static void Reset()
		{
			// What a script makes while being destroyed (an OnDisable reaching for a singleton) goes too.
			while (s_GameObjects.Count > 0)
				DestroyNow(s_GameObjects[0].transform.root.gameObject);
			s_Behaviours.Clear();
			s_PendingDestroy.Clear();
			s_TimedDestroy.Clear();
			s_PendingAwake.Clear();
			s_SuspendAwake = 0;
		}

		// ---------- reflection ----------

		static readonly Dictionary<(Type, string), MethodInfo[]> s_Methods = new Dictionary<(Type, string), MethodInfo[]>();

		// Methods of that name declared on the type or its bases (private ones too), most derived first.
		internal static MethodInfo[] Methods(Type type, string name)
		{
			lock (s_Methods)
			{
				MethodInfo[] found;
				if (s_Methods.TryGetValue((type, name), out found)) return found;
				List<MethodInfo> list = new List<MethodInfo>();
				for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
					foreach (MethodInfo m in t.GetMethods(AnyInstance))
						if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= 1
							&& !list.Exists(x => x.GetBaseDefinition() == m.GetBaseDefinition()))
							list.Add(m);
				found = list.ToArray();
				s_Methods[(type, name)] = found;
				return found;
			}
		}

		internal static MethodInfo Method(Type type, string name, int parameterCount)
		{
			foreach (MethodInfo m in Methods(type, name))
				if (m.GetParameters().Length == parameterCount) return m;
			return null;
		}

		internal static object Invoke(object target, MethodInfo m, object[] args)
		{
			try
			{
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError(e.InnerException);
				return null;
			}
		}

		// Calls an engine message (Awake, Start, Update, ...) without argument if the script declares it.
		internal static void Call(MonoBehaviour mb, string name)
		{
			MethodInfo m = Method(mb.GetType(), name, 0);
			if (m == null) return;
			object r = Invoke(mb, m, null);
			// Any message that returns IEnumerator starts a coroutine here, Awake and Update
			// included. Unity runs only some messages, such as Start, as coroutines and logs an
			// error for Awake or Update.
			if (r is IEnumerator e && mb.m_GameObject.activeInHierarchy) Coroutines.Start(mb, e, null);
		}

		// ---------- lifecycle ----------

		internal static Component AttachComponent(GameObject go, Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.m_GameObject = go;
			go.m_Components.Add(c);
			if (c is MonoBehaviour mb && go.m_InScene) s_Behaviours.Add(mb);
			return c;
		}

		internal static Component AddComponent(GameObject go, Type type)
		{
			if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
			{
				Debug.LogError("AddComponent: not a component type: " + type);
				return null;
			}
			if (type == typeof(Transform)) return go.transform;
			foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (rc.m_Type0 != null && go.GetComponent(rc.m_Type0) == null) AddComponent(go, rc.m_Type0);
			Component c = AttachComponent(go, type);
			if (go.m_InScene) Awaken(c);
			return c;
		}

		static void Awaken(Component c)
		{
			if (s_SuspendAwake > 0) { s_PendingAwake.Add(c); return; }
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null || mb.m_Awoken || mb.m_Destroyed || !mb.m_GameObject.activeInHierarchy) return;
			mb.m_Awoken = true;
			Call(mb, "Awake");
			if (mb.m_Enabled && !mb.m_Destroyed && mb.m_GameObject.activeInHierarchy) Call(mb, "OnEnable");
		}

		// Between Suspend and Resume, scripts added to scene objects wait for their Awake (scene build, Instantiate).
		internal static void SuspendAwake() { s_SuspendAwake++; }

		internal static void ResumeAwake()
		{
			if (--s_SuspendAwake > 0) return;
			while (s_PendingAwake.Count > 0)
			{
				Component[] pending = s_PendingAwake.ToArray();
				s_PendingAwake.Clear();
				foreach (Component c in pending) Awaken(c);
			}
		}

		// After activeSelf or the parent changed: OnEnable / OnDisable on what became active / inactive.
		internal static void ActiveChanged(GameObject go, bool wasActive)
		{
			bool now = go.activeInHierarchy;
			if (now == wasActive || !go.m_InScene) return;
			if (now) Activate(go); else Deactivate(go, true);
		}

		static void Activate(GameObject go)
		{
			if (!go.m_ActiveSelf || go.m_Destroyed) return;
			foreach (Component c in go.m_Components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || mb.m_Destroyed || !go.activeInHierarchy) continue;
				if (!mb.m_Awoken) Awaken(mb);
				else if (mb.m_Enabled) Call(mb, "OnEnable");
			}
			foreach (Transform child in go.transform.m_Children.ToArray()) Activate(child.m_GameObject);
		}

		static void Deactivate(GameObject go, bool root)
		{
			if ((!root && !go.m_ActiveSelf) || go.m_Destroyed) return;
			foreach (Component c in go.m_Components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || mb.m_Destroyed) continue;
				Coroutines.Stop(mb, null);
				if (mb.m_Awoken && mb.m_Enabled) Call(mb, "OnDisable");
			}
			foreach (Transform child in go.transform.m_Children.ToArray()) Deactivate(child.m_GameObject, false);
		}

		// ---------- destroy ----------

		internal static void Destroy(Object obj, float t)
		{
			if ((object)obj == null || obj.m_Destroyed) return;
			if (t > 0f) s_TimedDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
			else if (!s_PendingDestroy.Contains(obj)) s_PendingDestroy.Add(obj);
		}

		// End of frame: objects whose Destroy time has come.
		internal static void ProcessDestroys()
		{
			for (int i = 0; i < s_TimedDestroy.Count; i++)
				if (s_TimedDestroy[i].Value <= Time.time)
				{
					Destroy(s_TimedDestroy[i].Key, 0f);
					s_TimedDestroy.RemoveAt(i--);
				}
			while (s_PendingDestroy.Count > 0)
			{
				Object[] pending = s_PendingDestroy.ToArray();
				s_PendingDestroy.Clear();
				foreach (Object o in pending) DestroyNow(o);
			}
		}

		internal static void DestroyNow(Object obj)
		{
			if ((object)obj == null || obj.m_Destroyed) return;
			GameObject go = obj as GameObject;
			if (go != null)
			{
				if (go.activeInHierarchy) Deactivate(go, true);
				DestroyTree(go);
				go.transform.SetParentRaw(null);
				return;
			}
			Component c = obj as Component;
			if (c != null)
			{
				if (c is Transform)
				{
					Debug.LogError("Can't destroy Transform component of '" + c.name + "'.");
					return;
				}
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && mb.m_Awoken && mb.m_Enabled && c.m_GameObject.activeInHierarchy) Call(mb, "OnDisable");
				DestroyComponent(c);
				c.m_GameObject.m_Components.Remove(c);
				return;
			}
			obj.m_Destroyed = true;
		}

		static void DestroyTree(GameObject go)
		{
			foreach (Transform child in go.transform.m_Children.ToArray()) DestroyTree(child.m_GameObject);
			foreach (Component c in go.m_Components.ToArray()) DestroyComponent(c);
			go.m_Destroyed = true;
			s_GameObjects.Remove(go);
		}

		static void DestroyComponent(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null)
			{
				Coroutines.Stop(mb, null);
				Coroutines.CancelInvoke(mb, null);
				if (mb.m_Awoken) Call(mb, "OnDestroy");
				s_Behaviours.Remove(mb);
			}
			c.m_Destroyed = true;
		}

		// ---------- lookup ----------

		internal static void CollectComponents<T>(GameObject go, bool includeInactive, List<T> found, bool firstOnly)
		{
			if (!includeInactive && !go.activeInHierarchy && go.m_InScene) return;
			if (!includeInactive && !go.m_InScene && !go.m_ActiveSelf) return;
			foreach (Component c in go.m_Components)
				if (c is T t && !c.m_Destroyed)
				{
					found.Add(t);
					if (firstOnly) return;
				}
			foreach (Transform child in go.transform.m_Children)
			{
				CollectComponents(child.m_GameObject, includeInactive, found, firstOnly);
				if (firstOnly && found.Count > 0) return;
			}
		}

		internal static Object[] FindObjectsOfType(Type type, bool firstOnly)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject go in s_GameObjects)
			{
				if (go.m_Destroyed || !go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) found.Add(go);
				foreach (Component c in go.m_Components)
					if (type.IsInstanceOfType(c) && !c.m_Destroyed) found.Add(c);
				if (firstOnly && found.Count > 0) break;
			}
			// An array of the asked type, so that callers can cast it ("as HuntState[]").
			Object[] result = typeof(Object).IsAssignableFrom(type) ? (Object[])Array.CreateInstance(type, found.Count) : new Object[found.Count];
			found.CopyTo(result);
			return result;
		}

		// ---------- messages ----------

		internal static void SendMessage(GameObject go, string name, object value, bool hasValue, SendMessageOptions options)
		{
			bool received = Deliver(go, name, value, hasValue);
			NoReceiver(go, name, received, options);
		}

		internal static void SendMessageUpwards(GameObject go, string name, object value, bool hasValue, SendMessageOptions options)
		{
			bool received = false;
			for (Transform t = go.transform; t != null; t = t.parent)
				received |= Deliver(t.m_GameObject, name, value, hasValue);
			NoReceiver(go, name, received, options);
		}

		internal static void BroadcastMessage(GameObject go, string name, object value, bool hasValue, SendMessageOptions options)
		{
			bool received = Broadcast(go, name, value, hasValue);
			NoReceiver(go, name, received, options);
		}

		static bool Broadcast(GameObject go, string name, object value, bool hasValue)
		{
			if (!go.activeInHierarchy) return false;
			bool received = Deliver(go, name, value, hasValue);
			foreach (Transform child in go.transform.m_Children.ToArray())
				received |= Broadcast(child.m_GameObject, name, value, hasValue);
			return received;
		}

		static void NoReceiver(GameObject go, string name, bool received, SendMessageOptions options)
		{
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + name + " has no receiver! (" + go.name + ")");
		}

		// Calls the method on every script of the object (disabled scripts too, not on inactive objects).
		static bool Deliver(GameObject go, string name, object value, bool hasValue)
		{
			if (go.m_Destroyed || !go.activeInHierarchy) return false;
			bool received = false;
			foreach (Component c in go.m_Components.ToArray())
			{
				if (!(c is MonoBehaviour) || c.m_Destroyed) continue;
				MethodInfo[] candidates = Methods(c.GetType(), name);
				if (candidates.Length == 0) continue;
				MethodInfo m = Array.Find(candidates, x => x.GetParameters().Length == (hasValue ? 1 : 0)) ?? candidates[0];
				ParameterInfo[] ps = m.GetParameters();
				object[] args = null;
				if (ps.Length == 1)
				{
					Type pt = ps[0].ParameterType;
					object arg = value;
					if (arg == null) arg = pt.IsValueType ? Activator.CreateInstance(pt) : null;
					else if (!pt.IsInstanceOfType(arg))
					{
						Debug.LogError("Failed to call function " + name + " of class " + c.GetType().Name + ": wrong argument type " + arg.GetType().Name);
						continue;
					}
					args = new[] { arg };
				}
				received = true;
				// As in the engine, a handler that returns IEnumerator runs as a coroutine.
				if (Invoke(c, m, args) is IEnumerator routine) ((MonoBehaviour)c).StartCoroutine(routine);
			}
			return received;
		}

		// ---------- instantiate ----------

		internal static Object Instantiate(Object original, Vector3? position, Quaternion? rotation)
		{
			if ((object)original == null || original.m_Destroyed)
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject srcGo = original as GameObject ?? (original as Component)?.m_GameObject;
			if (srcGo == null) return original.CloneAsset();
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			SuspendAwake();
			GameObject copy;
			try
			{
				copy = CloneTree(srcGo, map);
				copy.name = srcGo.name + "(Clone)";
				foreach (KeyValuePair<Object, Object> pair in map)
					if (pair.Key is Component sc)
					{
						Component dc = (Component)pair.Value;
						dc.CopyFrom(sc);
						if (sc.GetType().Namespace != "UnityEngine") CopyFields(sc, dc, map);
						if (sc is Behaviour sb) ((Behaviour)dc).m_Enabled = sb.m_Enabled;
					}
				if (position.HasValue) copy.transform.position = position.Value;
				if (rotation.HasValue) copy.transform.rotation = rotation.Value;
				foreach (KeyValuePair<Object, Object> pair in map)
					if (pair.Value is Component dc && !(dc is Transform)) Awaken(dc);
			}
			finally
			{
				ResumeAwake();
			}
			return map[original];
		}

		static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(src.name);
			copy.m_ActiveSelf = src.m_ActiveSelf;
			copy.layer = src.layer;
			copy.tag = src.tag;
			map[src] = copy;
			foreach (Component c in src.m_Components)
			{
				if (c.m_Destroyed) continue;
				map[c] = c is Transform ? copy.transform : AttachComponent(copy, c.GetType());
			}
			foreach (Transform child in src.transform.m_Children)
				if (!child.m_Destroyed) CloneTree(child.m_GameObject, map).transform.SetParentRaw(copy.transform);
			return copy;
		}

		// Fields the engine would serialize: public or [SerializeField], not static/readonly/[NonSerialized].
		internal static IEnumerable<FieldInfo> SerializedFields(Type type)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(AnyInstance))
					if (!f.IsInitOnly && !f.IsLiteral && !f.IsDefined(typeof(NonSerializedAttribute), false)
						&& (f.IsPublic || f.IsDefined(typeof(SerializeField), true)))
						yield return f;
		}

		static void CopyFields(object src, object dst, Dictionary<Object, Object> map)
		{
			foreach (FieldInfo f in SerializedFields(src.GetType()))
			{
				object v = f.GetValue(src);
				bool ok;
				object copied = CopyValue(v, f.FieldType, map, out ok);
				if (ok) f.SetValue(dst, copied);
			}
		}

		static object CopyValue(object v, Type type, Dictionary<Object, Object> map, out bool ok)
		{
			ok = true;
			// A null field of a [Serializable] class stays null in the copy here, unlike Unity,
			// whose serializer gives the clone a fresh default instance.
			if (v == null) return null;
			if (v is Object o)
			{
				Object mapped;
				return map.TryGetValue(o, out mapped) ? mapped : o;
			}
			// Every value type is copied whole, including structs without [Serializable], unlike
			// Unity, which leaves such structs out when it clones.
			if (v is string || type.IsValueType || v.GetType().IsValueType) return v;
			// Arrays and lists are copied at any nesting, including jagged arrays and lists of
			// lists, unlike Unity, which does not serialize nested collections and so leaves them
			// out of the clone.
			if (v is Array a)
			{
				Type et = a.GetType().GetElementType();
				Array na = Array.CreateInstance(et, a.Length);
				for (int i = 0; i < a.Length; i++) na.SetValue(CopyValue(a.GetValue(i), et, map, out _), i);
				return na;
			}
			Type vt = v.GetType();
			if (vt.IsGenericType && vt.GetGenericTypeDefinition() == typeof(List<>))
			{
				Type et = vt.GetGenericArguments()[0];
				IList nl = (IList)Activator.CreateInstance(vt);
				foreach (object e in (IList)v) nl.Add(CopyValue(e, et, map, out _));
				return nl;
			}
			if (vt.IsDefined(typeof(SerializableAttribute), false) && !typeof(Delegate).IsAssignableFrom(vt)
				&& vt.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
			{
				// The copy keeps the value's runtime type. Without [SerializeReference], Unity
				// serializes by the declared field type, so a subclass instance becomes an
				// instance of the base type.
				object n = Activator.CreateInstance(vt, true);
				CopyFields(v, n, map);
				return n;
			}
			ok = false;
			return null;
		}
	}
}
