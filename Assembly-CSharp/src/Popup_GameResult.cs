/*
 * Shows the end-of-game result popup. Show opens it from a prefab and calls Initialize, which
 * copies the room's players, starts the result sound and runs Refresh. Refresh runs SetRoomTimer
 * and OpenPanelAccordingToMode first, because the mode image, the data centering and the button
 * visibility all read _room and _panelCurrentResult set there. Update then counts down an
 * auto-continue timer and a one-second cooldown gauge for the action button. The continue and
 * leave handlers stop the result sound and hand control back to Scene_Game.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using Random = UnityEngine.Random;
using sylefen;
using DG.Tweening;

/// <summary>
/// 게임 끝난 뒤 결과보여주는 팝업
/// </summary>
public class Popup_GameResult : PopupBase
{
	[SerializeField] private Image _modeImage;
	[SerializeField] private Button _gameResultContinueButton;
	[SerializeField] private Button _actionButton;
	[SerializeField] private Image _gauge;
	[SerializeField] private Image _bottomLineImage;
	[SerializeField] private GameObject _gameData;
	[SerializeField] private Popup_ResultActionList _resultActionList;

	[SerializeField] private Panel_StoryModeResult _panelStoryModeResult;
	[SerializeField] private Panel_DefenseResult _panelDefenseResult;
	[SerializeField] private Panel_SingleStoryResult _panelSingleStoryResult;
	[SerializeField] private Panel_LadderResult _panelLadderResult;
	[SerializeField] private Panel_TeamResult _panelTeamResult;
	[SerializeField] private Panel_IndividualResult _panelIndividualResult;

	/// <summary>
	/// The one result panel that OpenPanelAccordingToMode activates; it stays null until Refresh
	/// has run, which GetUnitInPodium checks.
	/// </summary>
	private Panel_ResultBase _panelCurrentResult;

	private Scene_Game _scene;
	private Room _room;
	private List<TPlayer> _players;
	/// <summary>
	/// Seconds left before Update continues on its own. Setting float.MaxValue effectively disables
	/// it, since subtracting a frame's deltaTime from it leaves the float unchanged.
	/// </summary>
	private float _gameResultHideTimer = 0;
	/// <summary>
	/// Cooldown of the action button in seconds, where a negative value means ready. The default of
	/// 0 makes the first Update re-enable the button.
	/// </summary>
	private float _actionTimer;

	// Static members

	public static Popup_GameResult Show(Scene_Game scene)
	{
		var popup = Singleton<PopupManager>.Get().OpenFromPrefab<Popup_GameResult>(PopupManager.Type.Popup_GameResult);
		if (popup != null)
		{
			// Index 0 puts the popup first among its siblings, so later siblings under the same
			// parent draw over it.
			popup.transform.SetSiblingIndex(0);
			popup.Initialize(scene);
		}
		return popup;
	}

	public void Initialize(Scene_Game scene)
	{
		AudioController.Play("SE_RESULT");
		_scene = scene;
		_room = GameManager.Get().room;
		// A separate list, so later changes to room.playerList do not change which players the
		// friend and report popups receive.
		_players = new List<TPlayer>();
		for (int i = 0; i < _room.playerList.Count; i++)
		{
			_players.Add(_room.playerList[i]);
		}

		Popup_Report.alreadyReportPlayerIds.Clear();
		Popup_AddFriend.alreadyInvited.Clear();

		Refresh();
	}

	public void Refresh()
	{
		SetRoomTimer();
		OpenPanelAccordingToMode();
		SetModeImage();
		SetDataUICenter();

		Utility.SetActive(_gameResultContinueButton, !_scene.mustLeaveAtResult);
		// The action button appears only when the current panel reports the local player on the
		// podium and the mode is not a ladder mode.
		Utility.SetActive(_actionButton, _panelCurrentResult.IsMyPlayerInPodium() && !Constants.Mode.IsLadderMode(_room.mode));
	}

	public void Update()
	{
		_gameResultHideTimer -= Time.deltaTime;

		if (_gameResultHideTimer <= 0)
		{
			_gameResultHideTimer = -1f;
			Scene_Game.Get().OnClickResultContinue();

		}

		// Worked example: after OnClickAction sets 1, the fill starts at 0 and reaches 0.75 with
		// 0.25 seconds left. Once the timer drops below zero, the button turns white and takes
		// clicks again, and later frames just keep the gauge full.
		float actionTimer = _actionTimer;
		if (actionTimer < 0)
		{
			// 액션 버튼 쿨타임 없음
			if (_gauge != null)
			{
				_gauge.fillAmount = 1;
			}
		}
		else
		{
			// 액션 버튼 쿨타임 넘기기
			float actionCoolTime = 1;
			// Clamping keeps the fill from going below 0 if the timer is ever set above the
			// one-second cooldown.
			if (actionTimer > actionCoolTime)
			{
				actionTimer = actionCoolTime;
			}

			if (_gauge != null)
			{
				_gauge.fillAmount = (actionCoolTime -actionTimer) / actionCoolTime;
			}

			actionTimer -= Time.deltaTime;

			_actionTimer = actionTimer;

			if (actionTimer < 0)
			{
				_actionButton.image.color = Color.white;
				_actionButton.enabled = true;
			}
		}
	}

	private void SetRoomTimer()
	{
		if (Constants.Mode.IsLadderMode(_room.mode))
		{
			// 랭크 모드이면 게임 종료 시 바로 방 나가기
			_gameResultHideTimer = float.MaxValue;
			// Ladder modes leave the room on the server at once, and the auto-continue timer is
			// disabled.
			ClientManager.SendPacket(Packet.Type.LEAVE_ROOM, new LeaveRoom());
		}
		else if (Constants.DEVELOPMENT_MODE || _room.mode == 39)
		{
			_gameResultHideTimer = float.MaxValue;
		}
		else
		{
			// All other modes continue automatically after 30 seconds.
			_gameResultHideTimer = 30;
		}
	}

	// 팝업 오픈하면서 설정하기
	private void OpenPanelAccordingToMode()
	{
		// 기본값으로 꺼두기
		Utility.SetActive(_panelStoryModeResult, false);
		Utility.SetActive(_panelDefenseResult, false);
		Utility.SetActive(_panelSingleStoryResult, false);
		Utility.SetActive(_panelLadderResult, false);
		Utility.SetActive(_panelTeamResult, false);
		Utility.SetActive(_panelIndividualResult, false);

		Panel_ResultBase resultPanel;

		// The checks run in order, so a mode matching several tests takes the first one. Mode 33
		// passes IsLadderMode but moves on to the team or individual check.
		if (_room.mode == 22 || _room.mode == 29)
		{
			resultPanel = _panelStoryModeResult;
		}
		else if (_room.mode == 6)
		{
			resultPanel = _panelDefenseResult;
		}
		else if (_room.mode == 39)
		{
			resultPanel = _panelSingleStoryResult;
		}
		else if (Constants.Mode.IsLadderMode(_room.mode) && _room.mode != 33)
		{
			resultPanel = _panelLadderResult;
		}
		else if (Constants.Mode.IsTeamMode(_room.mode))
		{
			resultPanel = _panelTeamResult;
		}
		else
		{
			resultPanel = _panelIndividualResult;
		}

		// Only the chosen panel is initialized and shown; the others stay off from the calls
		// above.
		resultPanel.Initialize(_room);
		Utility.SetActive(resultPanel, true);


		_panelCurrentResult = resultPanel;
	}

	private void SetModeImage()
	{
		var roomMode = _room.mode;

		if (roomMode == 22)
		{
			// For mode 22 with isNolimit, the number in the image path is swapped for
			// NOLIMIT_MODE, so a different sprite is loaded.
			var storyMode = _room.modeManager as Mode22Manager_DEFENSE_2;
			if (storyMode.isNolimit)
			{
				roomMode = Mode22Manager_DEFENSE_2.NOLIMIT_MODE;
			}
		}

		// 이미지 설정
		string path = string.Format("{0}ModeImage/lobby_mode_{1}.png", Localizer.LocalizingPath(), roomMode);
		// Mode 6, for example, loads "ModeImage/lobby_mode_6.png" under the localized path. A
		// missing sprite hides the image.
		_modeImage.sprite = Utility.LoadResource<Sprite>(path);
		if (_modeImage.sprite == null)
		{
			Utility.SetActive(_modeImage, false);
		}
	}

	/// <summary>
	/// 데이터 UI 가운데로 위치시키기
	/// </summary>
	private void SetDataUICenter()
	{
		// Centering applies only with zero or one data entries; with two or more, the layout is
		// left as it is.
		if (_panelCurrentResult.GetDataCount() > 1)
		{
			return;
		}

		// Sets the bottom line's right offset to 0 and keeps its top offset.
		_bottomLineImage.rectTransform.offsetMax = new Vector2(0, _bottomLineImage.rectTransform.offsetMax.y);
		_panelCurrentResult.SetAllDataValueFontSize(45);
		// After the positions are updated, _gameData is shifted left by half the total width. A
		// width sum of 300, for example, puts it at x = -150.
		_panelCurrentResult.UpdateAllDataPosition();


		// 데이터 UI의 가운데를 패널 가운데에 오게 하기.
		_gameData.transform.localPosition = new Vector3(-_panelCurrentResult.GetAllDataWidthSum() / 2, _gameData.transform.localPosition.y, 0);
	}

	public SkinGameView GetUnitInPodium(long id)
	{
		if (_panelCurrentResult == null)
		{
			return null;
		}

		return _panelCurrentResult.GetUnitInPodium(id);
	}

	public void OnClickContinue()
	{
		// Stops the sound started in Initialize before Scene_Game takes over.
		AudioController.Stop("SE_RESULT");
		Scene_Game.Get().OnClickResultContinue();
	}

	public void OnClickLeaveRoom()
	{
		AudioController.Stop("SE_RESULT");
		Scene_Game.Get().OnClickLeaveRoom();
	}

	public void OnClickAddFriend()
	{
		Popup_AddFriend.Show(_players);
	}

	public void OnClickReport()
	{
		Popup_Report.Show(Popup_Report.ReportType.RESULT_REPORT, _players);
	}

	public void OnClickAction()
	{
		// Disables the button for a one-second cooldown that Update counts down. If no action can
		// be opened, the timer is reset to 0 so the next Update re-enables the button.
		_actionTimer = 1;

		_actionButton.image.color = Color.gray;
		_actionButton.enabled = false;

		if (_resultActionList.CanAction())
		{
			_resultActionList.Open();
		}
		else
		{
			_actionTimer = 0;
		}
	}

	public override bool OnBack()
	{
		// Returns false while closed, so the back press is not handled here; otherwise it acts
		// like Continue.
		if (isOpen == false)
			return false;

		OnClickContinue();

		return true;
	}
}
