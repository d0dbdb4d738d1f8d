/*
 * Shows a queue of gained results one at a time, each as three items with a sprite and a label,
 * and lets the player pick one as a cube skin. Initialize keeps the caller's list itself and shows
 * its first entry. ClosePopup removes that entry, then either shows the next one with the NEXT
 * animator trigger or closes once the list is empty. The list is shared, so RemoveAt also shrinks
 * the caller's copy.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

using ProtoBuf;

using sylefen;

public class Popup_Cube : PopupBase
{
	private const string DOWN				= "down";
	private const string INFINITE_FORMAT	= "{0} ({1})";
	private const string MINERAL_FORMAT		= "{0} {1}";
	private const string INFINITE			= "Infinite";
	private const string DAY_FORMAT			= "{0} ({1}{2})";
	private const string DAY				= "Day";
	private const string COUNT_FORMAT		= "{0} {1}{2}";
	private const string COUNT				= "Count";
	private const string NEXT				= "NEXT";

	[SerializeField]
	private Animator _animator;

	[SerializeField]
	private GameSprite[] _sprite;

	[SerializeField]
	private Text[] _name;

	private List<GainedItems> _results;

	public void Initialize(List<GainedItems> results)
	{
		_results = results;

		Consume(true);
	}

    private static readonly Vector2 TWO = new Vector2(2.0f, 2.0f);
    private static readonly Vector2 THREE = new Vector2(3.0f, 3.0f);
    /// <summary>
    /// Returns false on an empty list so that ClosePopup knows to close. Initialize ignores this
    /// value, so an empty list leaves the popup open with nothing filled in.
    /// </summary>
    private bool Consume(bool first)
	{
		if (_results.Count == 0)
		{
			return false;
		}

		if (!first)
		{
			_animator.SetTrigger(NEXT);
		}

		Refresh(_results[0]);

		return true;
	}

	private void Refresh(GainedItems result)
	{
		// This loop assumes itemIDs, dayCounts, _sprite and _name each have at least three
		// entries.
		for (int i = 0; i < 3; ++i)
		{
			ResourceItem item = ResourceManager.Get ().getItemByID (result.itemIDs [i]);
			// An item whose unitID is -1 uses its own item ID as the unit ID.
			ResourceUnit unit = item.unitID == -1? ResourceManager.Get ().getUnitByID (result.itemIDs [i]) : ResourceManager.Get ().getUnitByID (item.unitID);
			_sprite [i].resourceSprite = unit.sprite;
			_sprite [i].actionName = DOWN;
            _sprite[i].Play(-1);
            _sprite[i].MakePixelPerfect();

            // Item ID 1053 puts the count before the short name, for example "3 Name".
            if (result.itemIDs[i] == 1053)
            {
                _name[i].text = string.Format(MINERAL_FORMAT, result.dayCounts[i], Utility.ToUguiFormat(item.name));
            }
            else if (item.countable)
            {
				// Countable items print the count and the localized word with no space between
				// them, for example "Name 5" followed directly by the localized word.
				_name[i].text = string.Format(COUNT_FORMAT, Utility.ToUguiFormat(item.name), result.dayCounts[i], LocalizerUtility.Localized(COUNT));
			}
			else if (Utility.IsInfiniteInDays(result.dayCounts[i]))
			{
                _name[i].text = string.Format(INFINITE_FORMAT, Utility.ToUguiFormat(item.fullName), LocalizerUtility.Localized(INFINITE));
			}
			else
			{
				// For timed items, a fullName "Hat" with 7 days gives "Hat (7", then the localized
				// day word, then ")".
				_name[i].text = string.Format(DAY_FORMAT, Utility.ToUguiFormat(item.fullName), result.dayCounts[i], LocalizerUtility.Localized(DAY));
			}
            // 머리 배경크기 수정
            if (item.type == ResourceManager.Group.GROUP_HEADBG)
            {
                _sprite[i].SetFixedScale(true, THREE);
            }
            else
            {
                _sprite[i].SetFixedScale(true, TWO);
            }
        }
	}

	public void OnClickButton(int idx)
	{
        // idx selects one of the three items shown for the current front result.
        int id = _results[0].itemIDs[idx];

		string message = string.Format(LocalizerUtility.Localized("AlertSelectCubeSkin"), ResourceManager.Get().getItemByID(id).fullName);
		// The request is sent only after the player confirms. This popup does not close or advance
		// here.
		Popup_TwoBtn.Show(message, delegate() {
			Popup_Loading.Show();
            RequestSelectCubeSkin request = new RequestSelectCubeSkin();
            request.itemID = id;

			ClientManager.SendPacket(Packet.Type.REQUEST_SELECT_CUBE_SKIN, request);
		});
	}

	public void ClosePopup()
	{
		_results.RemoveAt(0);

		if (!Consume(false))
		{
			Close();
		}
	}
}
