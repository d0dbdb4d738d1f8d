using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A scrolled list whose rows are copies of BasePrefab, one an item, and a point that marks something new in it.
/// </summary>
public class RecycleScrollRectView : MonoBehaviour
{
    public ScrollRect ScrollView;

    [SerializeField]
    private GameObject _point;

    private readonly List<GameObject> _rows = new List<GameObject>();

    public GameObject BasePrefab { get; set; }

    /// <summary>
    /// Replaces the rows with one for each item (none without items); bind fills a row from its item.
    /// </summary>
    public void Generate(IList items, Action<GameObject, object> bind)
    {
        foreach (GameObject row in _rows)
            Destroy(row);
        _rows.Clear();
        if (items == null)
            return;
        foreach (object item in items)
        {
            GameObject row = Instantiate(BasePrefab);
            row.transform.SetParent(ScrollView.transform);
            row.SetActive(true);
            if (bind != null)
                bind(row, item);
            _rows.Add(row);
        }
    }

    public void ShowPoint(bool show)
    {
        _point.SetActive(show);
    }
}
