// Shared by the plug-in stand-ins (no plug-in of its own): the real plug-ins answer a call later,
// from the native side, through a manager object in the scene. The stand-ins do the same: an
// answer posted here is delivered on the next frame the engine runs (in the Update of a hidden
// object that survives level loads), never inside the call that asked for it.
using System;
using System.Collections.Generic;
using UnityEngine;

internal sealed class PluginCallbacks : MonoBehaviour
{
	static PluginCallbacks s_instance;

	readonly Queue<Action> _pending = new Queue<Action>();

	internal static void Post(Action answer)
	{
		if (!s_instance)
		{
			GameObject go = new GameObject("PluginCallbacks");
			UnityEngine.Object.DontDestroyOnLoad(go);
			s_instance = go.AddComponent<PluginCallbacks>();
		}
		s_instance._pending.Enqueue(answer);
	}

	void Update()
	{
		// Answers posted while these run wait for the next frame.
		int count = _pending.Count;
		while (count-- > 0)
		{
			_pending.Dequeue()();
		}
	}
}
