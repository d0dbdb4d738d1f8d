/*
 * Works as a drop-down picker over a list of strings. Initialize stores the list and shows its
 * first entry in the label. Opening rebuilds one button cell per entry and shows the panel.
 * Clicking a cell copies its text into the label and hides the panel. The label's text is the only
 * record of the choice, so Initialize must run before the panel opens.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

public class ScrollableListUGUI : MonoBehaviour {
    [SerializeField] private Text _selectedText;
    [SerializeField] private GameObject _scrollDatas;
    [SerializeField] private ScrollRect _scrollRect;
    [SerializeField] private GridLayoutGroup _scrollLayout;
    [SerializeField] private Button _cell;

    private List<string> _datas;

    /// <summary>
    /// datas must hold at least one entry. The list is kept by reference, so later changes to it
    /// appear the next time the panel opens.
    /// </summary>
    public void Initialize(List<string> datas) {
        _datas = datas;
        _selectedText.text = datas[0];
    }

    private void UpdateCellList() {
        foreach (Transform child in _scrollLayout.transform) {
            Destroy(child.gameObject);
        }

        RectTransform scrollLayoutRect = _scrollLayout.GetComponent<RectTransform>();
        // The grid only ever grows. For example, 5 entries with a cell height of 40 need 200, so a
        // 120-tall grid is stretched to 200 and placed at x = -viewWidth/2, y = -200 +
        // viewHeight/2.
        float totalHeightSize = _datas.Count * _scrollLayout.cellSize.y;
        if (scrollLayoutRect.sizeDelta.y < totalHeightSize) {
            scrollLayoutRect.sizeDelta = new Vector2(scrollLayoutRect.sizeDelta.x, totalHeightSize);
            RectTransform scrllViewRect = _scrollRect.GetComponent<RectTransform>();
            _scrollLayout.transform.localPosition = new Vector3(-scrllViewRect.sizeDelta.x / 2, (-totalHeightSize) + (scrllViewRect.sizeDelta.y / 2), 0);
        }

        for (int i = 0; i < _datas.Count; i++) {
            Button cell = Instantiate(_cell);
            cell.transform.SetParent(_scrollLayout.transform);
            Utility.SetActive(cell, true);
            cell.transform.localScale = Vector3.one;
            Text cellText = cell.GetComponent<Text>();
            cellText.text = _datas[i];
            // Every cell whose string equals the label turns yellow, duplicates included; the
            // other cells keep the prefab's colour.
            cellText.color = _datas[i].Equals(_selectedText.text) ? Color.yellow : cellText.color;
            cell.name = i.ToString();
            // The cell's text is read when it is clicked, not captured from the loop.
            cell.GetComponent<Button>().onClick.AddListener(() => {
                Text text = cell.GetComponent<Text>();
                OnClickSelectData(text.text);
            });
        }
    }

    #region ui event
    public void OnClickOpenData() {
        UpdateCellList();
        _scrollDatas.SetActive(true);
    }

    public void OnClickSelectData(string select) {
        _selectedText.text = select;
        OnClose();
    }

    public void OnClose() {
        _scrollDatas.SetActive(false);
    }
    #endregion

    #region public method
    public Text GetSelectedText() {
        return _selectedText;
    }
    #endregion
}
