using System;
using UnityEngine;

/// <summary>
/// Lays its children out in rows, each as wide as its own RectTransform, starting a new row when the next one no
/// longer fits the layout's width.
/// </summary>
public class FreeWidthGridLayout : MonoBehaviour
{
	[SerializeField]
	private Vector2 _spacing;

	/// <summary>
	/// Adds a copy of the prefab as the last child and returns its component T (null if it has none).
	/// </summary>
	public T AddFromPrefab<T>(RectTransform prefab) where T : Component
	{
		RectTransform item = Instantiate(prefab);
		item.SetParent(transform);
		item.localScale = Vector3.one;
		Layout();
		return item.GetComponent<T>();
	}

	/// <summary>
	/// Calls the action on every child, in order.
	/// </summary>
	public void Map(Action<RectTransform> action)
	{
		foreach (Transform child in transform)
		{
			action((RectTransform)child);
		}
	}

	private void Layout()
	{
		float width = ((RectTransform)transform).sizeDelta.x;
		float x = 0, y = 0, rowHeight = 0;
		Map(item =>
		{
			Vector2 size = item.sizeDelta;
			if (x > 0 && x + size.x > width)
			{
				x = 0;
				y -= rowHeight + _spacing.y;
				rowHeight = 0;
			}
			item.localPosition = new Vector3(x, y);
			x += size.x + _spacing.x;
			rowHeight = Math.Max(rowHeight, size.y);
		});
	}
}
