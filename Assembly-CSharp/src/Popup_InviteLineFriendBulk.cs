/*
 * Shows a scrollable grid of LINE friends to invite, tracks which ones are picked, and sends the
 * invitations as one batch. Initialize fills the grid with one cell per friend. OnSelectFriend
 * takes each cell toggle and keeps _selected, the reward label and the invite button in step.
 * Inviting passes through a resume check, a confirm popup and LineManager's send call, then
 * encrypts each id before the server request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using sylefen;
using sylefenSerializer;
using ProtoBuf;
using UnityEngine;
using UnityEngine.UI;

public class Popup_InviteLineFriendBulk : PopupBase
{
	private const string REWARD_FORMAT = "+{0}";

	private const string INVITE_LINE_FRIEND_FAILED = "InviteLineFriendFailed";

	[SerializeField]
	private ScrollRect _scrollRect;

	[SerializeField]
	private FreeWidthGridLayout _layout;

	[SerializeField]
	private ReusableComponent _friendPrefab;

	[SerializeField]
	private Toggle _selectAll;

	[SerializeField]
	private Text _reward;

	[SerializeField]
	private Button _inviteAll;

	private Popup_InviteLineFriend _parent;

	private List<LineProfileToInvite> _friends;

	/// <summary>
	/// Holds each picked profile at most once. In this class OnSelectFriend is its only writer, and
	/// the reward text and button state are derived from its count.
	/// </summary>
	private List<LineProfileToInvite> _selected = new List<LineProfileToInvite>();

	public void Initialize(Popup_InviteLineFriend parent, List<LineProfileToInvite> friends)
	{
		_parent = parent;
		_friends = friends;
		Refresh();
	}

	/// <summary>
	/// Adds one cell per friend and shows the reward for the current selection. It never clears
	/// existing cells, so a second call would add a duplicate set.
	/// </summary>
	private void Refresh()
	{
		for (int i = 0; i < _friends.Count; i++)
		{
			LineProfileToInvite profile = _friends[i];
			InviteLineFriendBulkCell cell = _layout.AddFromPrefab<InviteLineFriendBulkCell>(_friendPrefab.rectTransform);
			cell.Initialize(profile, this);
		}
		RefreshReward();
	}

	private void RefreshReward()
	{
		// The reward scales with the selection: at 10 per invite with 3 picked it shows "+30", and
		// with nothing picked it shows "+0".
		_reward.text = string.Format(REWARD_FORMAT, GameData.Get().rewardPerInvite * _selected.Count);
	}

	public void OnClickSelectAll(bool selectAll)
	{
		Utility.Log("Select All : " + selectAll);
		if (_selectAll.isOn)
		{
			// Unpicked profiles are collected before any cell changes, so cells toggled during the
			// Map below do not change which cells get switched on.
			List<LineProfileToInvite> notSelected = _friends.Where(profile => !_selected.Contains(profile)).ToList();
			Utility.Log("Not Selected : " + notSelected.Count);
			if (notSelected.Count == 0)
			{
				Utility.Log("friends : " + _friends.Count);
				Utility.Log("selected : " + _selected.Count);
			}
			_layout.Map(delegate(RectTransform cell)
			{
				InviteLineFriendBulkCell friendCell = cell.GetComponent<InviteLineFriendBulkCell>();
				if (notSelected.Contains(friendCell.profile))
				{
					friendCell.SetSelected(true);
				}
			});
		}
		else
		{
			// Only cells whose profile is currently in _selected are switched off; the others are
			// left alone.
			_layout.Map(delegate(RectTransform cell)
			{
				InviteLineFriendBulkCell friendCell = cell.GetComponent<InviteLineFriendBulkCell>();
				if (_selected.Contains(friendCell.profile))
				{
					friendCell.SetSelected(false);
				}
			});
		}
	}

	public void OnClickInviteAll()
	{
		LineManager.Get().CheckValidateAtResume(OnClickInviteCallback);
	}

	private void OnClickInviteCallback(bool success)
	{
		Popup_TwoBtn.Show(LocalizerUtility.Localized("SendInviteLineMessage"), delegate
		{
			Popup_Loading.Show();
			// The ids are copied here, so the list sent to LINE and the list encrypted for the
			// server stay the same even if the selection changes while waiting.
			List<string> targetHiddenIds = _selected.Select(profile => profile.lineProfile.id).ToList();
			if (Constants.DEVELOPMENT_MODE)
			{
				for (int i = 0; i < _selected.Count; i++)
				{
					Utility.Log("Try to invite friend : " + _selected[i].lineProfile.displayName);
				}
			}
			LineManager.Get().SendInviteMessage(targetHiddenIds, delegate(bool result)
			{
				if (result)
				{
					Utility.Log("Send Invite Success!");
					InviteLineFriend inviteLineFriend = new InviteLineFriend();
					string hiddenId = null;
					for (int j = 0; j < targetHiddenIds.Count; j++)
					{
						// If any id fails to encrypt, the whole report is dropped and nothing is
						// sent to the server; the loading popup closes and the failure is shown.
						if (!ClientManager.Get().TryEncryptWithSessionKey(Packet.Type.REQ_INVITE_LINE_FRIEND, targetHiddenIds[j], out hiddenId))
						{
							Singleton<PopupManager>.Get().CloseLoading();
							Popup_OneBtn.Show(LocalizerUtility.Localized(INVITE_LINE_FRIEND_FAILED));
							return;
						}
						inviteLineFriend.targetLineIds.Add(hiddenId);
					}
					// targetLineId gets the last encrypted id, and stays null when no id was
					// selected.
					inviteLineFriend.targetLineId = hiddenId;
					ClientManager.SendPacket(Packet.Type.REQ_INVITE_LINE_FRIEND, inviteLineFriend);
				}
				else
				{
					Utility.Log("Send Invite Failed!");
					Singleton<PopupManager>.Get().CloseLoading();
					Popup_OneBtn.Show(LocalizerUtility.Localized(INVITE_LINE_FRIEND_FAILED));
				}
			});
		});
	}

	public void OnSelectFriend(bool selected, InviteLineFriendBulkCell friendToInvite)
	{
		LineProfileToInvite profile = friendToInvite.profile;
		if (selected)
		{
			if (!_selected.Contains(profile))
			{
				_selected.Add(profile);
			}
		}
		else if (_selected.Contains(profile))
		{
			_selected.Remove(profile);
		}
		RefreshReward();
		// Invite is usable only while at least one friend is picked.
		_inviteAll.interactable = _selected.Count > 0;
	}
}
