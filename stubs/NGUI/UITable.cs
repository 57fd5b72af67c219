// Stand-in for NGUI's UITable (NGUI 2.x, as the game uses it: one column, sorted by name): stacks
// its active children downwards, ordered by name (the game prefixes names with "001_", "002_"...),
// each one as tall as its tallest widget (a widget's size is its local scale, as in NGUI 2.x).
// Reposition runs at Start, on Reposition(), and on the first Update after repositionNow was set.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UITable : MonoBehaviour
{
	public bool repositionNow = false;

	void Start()
	{
		Reposition();
	}

	void Update()
	{
		if (repositionNow)
		{
			Reposition();
		}
	}

	public void Reposition()
	{
		repositionNow = false;

		List<Transform> children = new List<Transform>();
		foreach (Transform t in transform)
		{
			if (t.gameObject.activeSelf) children.Add(t);
		}

		float y = 0f;
		// OrderBy is a stable sort: children with equal names keep their order.
		foreach (Transform t in children.OrderBy(c => c.name, StringComparer.Ordinal))
		{
			Vector3 pos = t.localPosition;
			t.localPosition = new Vector3(pos.x, y, pos.z);
			y -= HeightOf(t);
		}
	}

	static float HeightOf(Transform t)
	{
		float height = 0f;
		foreach (UIWidget w in t.GetComponentsInChildren<UIWidget>())
		{
			height = Mathf.Max(height, Mathf.Abs(w.transform.localScale.y));
		}
		return height;
	}
}
