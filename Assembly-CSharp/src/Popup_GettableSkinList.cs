/*
 * Lists the skins for a lab level. It keeps only SKIN and NORMALGACHASKIN items whose labLevel
 * lies in the lab's skinLevelFrom..skinLevelTo range, then sorts them by labLevel and then
 * labPrice, both descending, and adds rows to _layout. The first row announces the next level
 * section, or a max-level row when skinLevelTo is 10. Each labLevel group then gets a header row
 * followed by one cell per skin.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Random = UnityEngine.Random;
using System;

public class Popup_GettableSkinList : PopupBase
{
	[SerializeField] private Text _title;
	[SerializeField] private LabSkinCell _labSkinCellPrefab;
	[SerializeField] private LabSkinLevelLine _labSkinLevelLinePrefab;
	[SerializeField] private FreeWidthGridLayout _layout;

	public void Initialize(int labLevel)
	{
		ResourceLab lab = ResourceManager.Get().GetLabByLevel(labLevel);
		// An unknown level leaves the popup with no title and no rows.
		if (lab == null)
		{
			return;
		}

		_title.text = string.Format(LocalizerUtility.Localized("LabGettableSkinList_New"), labLevel).NickColorUGUI(-1);

		// A new list, so the removals below do not touch ResourceManager's items.
		List<ResourceItem> skins = new List<ResourceItem>(ResourceManager.Get().items.Values);

		// 스킨이 아닌 아이템 제거
		for (int i = skins.Count - 1; i >= 0; i--)
		{
			ResourceItem skin = skins[i];
			if (skin.type != ResourceItem.Type.SKIN && skin.type != ResourceItem.Type.NORMALGACHASKIN)
			{
				skins.RemoveAt(i);
			}
		}

		// 스킨 레벨에 알맞지 않은 스킨은 지워준다.
		int skinLevelFrom = lab.skinLevelFrom;
		int skinLevelTo = lab.skinLevelTo;
		for (int i = skins.Count - 1; i >= 0; i--)
		{
			ResourceItem skin = skins[i];
			// Both bounds are inclusive.
			if (skin.labLevel < skinLevelFrom || skin.labLevel > skinLevelTo)
			{
				skins.RemoveAt(i);
			}
		}

		// 레벨, 가격순으로 정렬
		skins.Sort((a, b) =>
		{
			// A positive result puts a after b, so higher labLevel comes first, then higher
			// labPrice. Only the sign matters: levels 3 and 5 sort as 5, 3.
			if (a.labLevel < b.labLevel) return 2;
			if (a.labLevel > b.labLevel) return -2;

			if (a.labPrice < b.labPrice) return 1;
			if (a.labPrice > b.labPrice) return -1;
			return 0;
		});

		// 다음 레벨 구간
		if (lab.skinLevelTo == 10)
		{
			// Max 레벨의 경우
			LabSkinLevelLine line = _layout.AddFromPrefab<LabSkinLevelLine>(_labSkinLevelLinePrefab.rectTransform);
			if (line != null)
				line.InitMaxLevel();
		}
		else
		{
			int nextLabLevel = labLevel + 1;
			var nextLab = ResourceManager.Get().GetLabByLevel(nextLabLevel);
			// Example: if labs 4 and 5 both end at skin level 6 and lab 6 ends at 7, the row shows
			// skin level 7 for lab level 6. At most one level is skipped.
			if (nextLab.skinLevelTo == lab.skinLevelTo)
			{
				nextLabLevel++;
				nextLab = ResourceManager.Get().GetLabByLevel(nextLabLevel);
			}

			LabSkinLevelLine line = _layout.AddFromPrefab<LabSkinLevelLine>(_labSkinLevelLinePrefab.rectTransform);
			if (line != null)
				line.Init(nextLab.skinLevelTo, nextLabLevel, false);
		}

		// 스킨 표시
		int lastShowedLabLevel = -1;
		for (int i = 0; i < skins.Count; i++)
		{
			ResourceItem skin = skins[i];
			// Sorting keeps each labLevel together, so each level gets exactly one header before
			// its cells.
			if (lastShowedLabLevel != skin.labLevel)
			{
				// 처음: 또는 다른 레벨 시작
				lastShowedLabLevel = skin.labLevel;
				LabSkinLevelLine line = _layout.AddFromPrefab<LabSkinLevelLine>(_labSkinLevelLinePrefab.rectTransform);
				if (line != null)
					line.Init(skin.labLevel);
			}
			LabSkinCell cell = _layout.AddFromPrefab<LabSkinCell>(_labSkinCellPrefab.rectTransform);
			if (cell != null)
				cell.Init(skin);
		}
	}

	// On Actions


	public void OnClickProbDetail()
	{
		Popup_Prob.Show(Popup_Prob.ProbType.Lab);
	}
}
