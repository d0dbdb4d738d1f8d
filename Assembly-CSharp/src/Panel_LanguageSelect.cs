/*
 * Lets the player choose a language. Show adds one Cell_Language to the scroll layout for each
 * language usable in the current nation, then preselects the first. Each cell click goes through
 * CellClicked, which stores the choice and repaints every cell. OnConfirm hides the panel and
 * writes the stored language to the global manager.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class Panel_LanguageSelect : MonoBehaviour
{
	[SerializeField]
	private ScrollRect _scrollRect;
	[SerializeField]
	private FreeWidthGridLayout _scrollLayout;
	[SerializeField]
	private Cell_Language _languageCell;

	private List<Cell_Language> _cells;
	private Global.Language _selected;

	public void Show()
	{
		gameObject.SetActive (true);

		List<Global.Language> languages = Global.GlobalManager.Get().GetUsableLanguage(Global.GlobalManager.Get().nation);
		_cells = new List<Cell_Language>();
		for (int i = 0; i < languages.Count; ++i)
		{
			Global.Language language = languages[i];

			Cell_Language cell = _scrollLayout.AddFromPrefab<Cell_Language>(_languageCell.rectTransform);
			cell.Init(this, language);

			_cells.Add(cell);
		}

		CellClicked (_cells [0].language);
	}

	public void OnConfirm()
	{
		gameObject.SetActive (false);
		Global.GlobalManager.Get ().language = _selected;
	}

	public void CellClicked(Global.Language selected)
	{
		_selected = selected;

		for (int i = 0; i < _cells.Count; ++i)
		{
			_cells [i].UpdateLayout (_cells[i].language == selected);
		}
	}
}
