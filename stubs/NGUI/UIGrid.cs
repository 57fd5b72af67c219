// Stand-in for NGUI's UIGrid (NGUI 2.x): lays its active children out on a grid of cells, in
// child order. Reposition runs at Start, on Reposition(), and on the first Update after
// repositionNow was set.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public enum Arrangement
	{
		Horizontal,
		Vertical,
	}

	public Arrangement arrangement = Arrangement.Horizontal;
	/// <summary>Cells per line; 0 puts every child on one line.</summary>
	public int maxPerLine = 0;
	public float cellWidth = 200f;
	public float cellHeight = 200f;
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

	/// <summary>
	/// Places the n-th active child in cell n: along x (Horizontal) or down y (Vertical), starting
	/// a new line after maxPerLine cells. Each child keeps its z.
	/// </summary>
	public void Reposition()
	{
		repositionNow = false;

		int x = 0;
		int y = 0;

		foreach (Transform t in transform)
		{
			if (!t.gameObject.activeSelf) continue;

			float depth = t.localPosition.z;
			t.localPosition = (arrangement == Arrangement.Horizontal) ?
				new Vector3(cellWidth * x, -cellHeight * y, depth) :
				new Vector3(cellWidth * y, -cellHeight * x, depth);

			if (++x >= maxPerLine && maxPerLine > 0)
			{
				x = 0;
				++y;
			}
		}
	}
}
