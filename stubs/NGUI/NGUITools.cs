// Stand-in for NGUI's NGUITools (NGUI 2.x): the helpers the scripts use to add, show/hide and
// remove UI objects.
using UnityEngine;

public static class NGUITools
{
	/// <summary>
	/// A new empty object under parent, at its origin, unrotated, unit scale, on its layer.
	/// </summary>
	public static GameObject AddChild(GameObject parent)
	{
		GameObject go = new GameObject("New Game Object");
		Attach(go, parent);
		return go;
	}

	/// <summary>
	/// A copy of prefab under parent, at its origin, unrotated, unit scale, on its layer.
	/// </summary>
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = UnityEngine.Object.Instantiate(prefab) as GameObject;
		Attach(go, parent);
		return go;
	}

	static void Attach(GameObject go, GameObject parent)
	{
		if (go != null && parent != null)
		{
			Transform t = go.transform;
			t.parent = parent.transform;
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = parent.layer;
		}
	}

	public static void SetActive(GameObject go, bool state)
	{
		go.SetActive(state);
	}

	/// <summary>
	/// Destroys obj at the end of the frame; a GameObject leaves its parent at once.
	/// </summary>
	public static void Destroy(UnityEngine.Object obj)
	{
		if (obj != null)
		{
			GameObject go = obj as GameObject;
			if (go != null) go.transform.parent = null;
			UnityEngine.Object.Destroy(obj);
		}
	}
}
