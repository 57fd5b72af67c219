// Stand-in of the Unity engine (UnityEngine) for running the game's scripts outside the engine:
// coroutines (yield null, WaitForSeconds, nested StartCoroutine, AsyncOperation) and Invoke/InvokeRepeating.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_Seconds;

		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_Owner;
		internal string m_Name;
		internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
		internal bool m_Done;
		internal float m_WaitUntil;
		internal Coroutine m_WaitFor;
		internal AsyncOperation m_WaitOp;
		internal int m_LastFrame = -1;
	}

	public class AsyncOperation : YieldInstruction
	{
		internal bool m_IsDone;

		public bool isDone { get { return m_IsDone; } }
		/// <summary>
		/// Progress stays at 0 until the operation is marked done and then jumps to 1, whereas
		/// Unity reports intermediate values while a level loads.
		/// </summary>
		public float progress { get { return m_IsDone ? 1f : 0f; } }
	}

	internal static class Coroutines
	{
		static readonly List<Coroutine> s_Running = new List<Coroutine>();
		static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();

		sealed class InvokeEntry
		{
			public MonoBehaviour Owner;
			public string Name;
			public float At;
			public float Repeat;
			public int AddedFrame;
		}

		internal static void Reset()
		{
			s_Running.Clear();
			s_Invokes.Clear();
		}

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string name)
		{
			if (routine == null) return null;
			if (owner.m_Destroyed || !owner.m_GameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine { m_Owner = owner, m_Name = name };
			co.m_Stack.Push(routine);
			s_Running.Add(co);
			Step(co);
			return co;
		}

		internal static Coroutine StartByName(MonoBehaviour owner, string name, object value, bool hasValue)
		{
			MethodInfo m = Runtime.Method(owner.GetType(), name, hasValue ? 1 : 0) ?? Runtime.Method(owner.GetType(), name, hasValue ? 0 : 1);
			if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
			{
				Debug.LogError("Coroutine '" + name + "' couldn't be started!");
				return null;
			}
			object[] args = null;
			if (m.GetParameters().Length == 1)
			{
				Type pt = m.GetParameters()[0].ParameterType;
				args = new[] { value ?? (pt.IsValueType ? Activator.CreateInstance(pt) : null) };
			}
			IEnumerator routine = (IEnumerator)Runtime.Invoke(owner, m, args);
			return Start(owner, routine, name);
		}

		// Stops the owner's coroutines started with that method name (all of them when name is null).
		internal static void Stop(MonoBehaviour owner, string name)
		{
			foreach (Coroutine co in s_Running)
				if (co.m_Owner == (object)owner && (name == null || co.m_Name == name))
					co.m_Done = true;
			s_Running.RemoveAll(co => co.m_Done);
		}

		// Runs the coroutine until its next yield.
		static void Step(Coroutine co)
		{
			co.m_LastFrame = Time.frameCount;
			co.m_WaitFor = null;
			co.m_WaitOp = null;
			co.m_WaitUntil = 0f;
			while (!co.m_Done)
			{
				IEnumerator top = co.m_Stack.Peek();
				bool moved;
				try
				{
					moved = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogError(e);
					co.m_Done = true;
					return;
				}
				if (co.m_Done) return;
				if (!moved)
				{
					co.m_Stack.Pop();
					if (co.m_Stack.Count == 0) { co.m_Done = true; return; }
					continue;
				}
				object current = top.Current;
				if (current is WaitForSeconds w) { co.m_WaitUntil = Time.time + w.m_Seconds; return; }
				if (current is Coroutine c) { co.m_WaitFor = c; return; }
				if (current is AsyncOperation op) { co.m_WaitOp = op; return; }
				if (current is IEnumerator nested) { co.m_Stack.Push(nested); continue; }
				return;
			}
		}

		// Once per frame after Update: resumes the coroutines whose wait is over.
		internal static void Tick()
		{
			foreach (Coroutine co in s_Running.ToArray())
			{
				if (co.m_Done) continue;
				if (co.m_Owner.m_Destroyed || !co.m_Owner.m_GameObject.activeInHierarchy) { co.m_Done = true; continue; }
				if (co.m_LastFrame == Time.frameCount) continue;
				if (co.m_WaitUntil > Time.time) continue;
				if (co.m_WaitFor != null && !co.m_WaitFor.m_Done) continue;
				if (co.m_WaitOp != null && !co.m_WaitOp.m_IsDone) continue;
				Step(co);
			}
			s_Running.RemoveAll(co => co.m_Done);
		}

		internal static void AddInvoke(MonoBehaviour owner, string name, float time, float repeat)
		{
			if (Runtime.Method(owner.GetType(), name, 0) == null)
			{
				Debug.LogError("Trying to Invoke method: " + owner.GetType().Name + "." + name + " couldn't be called.");
				return;
			}
			s_Invokes.Add(new InvokeEntry { Owner = owner, Name = name, At = Time.time + time, Repeat = repeat, AddedFrame = Time.frameCount });
		}

		internal static void CancelInvoke(MonoBehaviour owner, string name)
		{
			s_Invokes.RemoveAll(e => e.Owner == (object)owner && (name == null || e.Name == name));
		}

		internal static void TickInvokes()
		{
			foreach (InvokeEntry e in s_Invokes.ToArray())
			{
				if (!s_Invokes.Contains(e)) continue;
				if (e.Owner.m_Destroyed) { s_Invokes.Remove(e); continue; }
				if (e.At > Time.time || e.AddedFrame == Time.frameCount) continue;
				if (e.Repeat > 0f) e.At += e.Repeat;
				else s_Invokes.Remove(e);
				Runtime.Invoke(e.Owner, Runtime.Method(e.Owner.GetType(), e.Name, 0), null);
			}
		}
	}
}
