/*
 * Old game-result popup. show toggles the popup, hides the chat while it is up, sets an auto-leave
 * timer, and enables exactly one of the team, single-story or personal sub-panels according to the
 * room mode. While the popup is active, Update counts the timer down and leaves the room when it
 * runs out. OnClickLeaveRoom leaves at once, and a back press continues through the scene. In mode
 * 13, players other than the room creator are also asked to vote on the custom map.
 */
using UnityEngine;
using System;
using sylefen;
using hive;

public class Panel_GameResult_Old : PopupPanel
{
    private Scene_Game scene;
    private float gameResultHideTimer;

    public GameObject[] resultCells;
    public Panel_Classic_Old gameResultPersonalPanel;
    public Panel_TeamResult_Old gameResultTeamPanel;
    public Panel_SingleStoryResult_Old singleStoryResultPanel;
    public UIImageButton gameResultContinueButton;
    public UIImageButton gameResultLeaveButton;

    public void Awake()
    {
        
            GetComponent<UIPanel>().alpha = 0.0f;
    }

    /**
     * 승패 표시 다이얼로그를 보여주거나 숨긴다.
     * 
     * @param visible		true=보여줌, false=숨김
     */
    public void show(Scene_Game scene, bool visible)
    {
        Room room = GameManager.Get().room;
        MyPlayer myPlayer = GameManager.Get().myPlayer;

        this.scene = scene;
        Utility.SetActive(this, visible);
        Utility.SetActive(scene.chattingManager, !visible);

        AndroidManager.ShowResultAD(visible);


        if (visible)
        {
            // Modes 3 and 39 get float.MaxValue, so the timer never reaches zero in practice, and
            // mode 3 also sends LEAVE_ROOM right away. Every other mode leaves after 15 seconds.
            if (room.mode == 3)
            {
                gameResultHideTimer = float.MaxValue;
                ClientManager.SendPacket(Packet.Type.LEAVE_ROOM, new LeaveRoom());
            }
            else if(room.mode ==39)
            {
                gameResultHideTimer = float.MaxValue;
            }
            else
            {
                gameResultHideTimer = 15;
            }

            // The mode decides which sub-panel is shown, and the other two are turned off so one
            // left over from a previous show does not stay visible.
            if (room.mode == 6 || room.mode == 22)
            {
                Utility.SetActive(gameResultTeamPanel, true);
                gameResultTeamPanel.initialize();
                Utility.SetActive(singleStoryResultPanel, false);
                Utility.SetActive(gameResultPersonalPanel, false);
            }
            else if(room.mode ==39) // singlestory 모드는 이쪽으로 들어갈것임
            {
                Utility.SetActive(singleStoryResultPanel, true);
                singleStoryResultPanel.initialize();
                Utility.SetActive(gameResultPersonalPanel, false);
                Utility.SetActive(gameResultTeamPanel, false);
            }
            else
            {
                Utility.SetActive(gameResultPersonalPanel, true);
                gameResultPersonalPanel.initialize();
                Utility.SetActive(singleStoryResultPanel, false);
                Utility.SetActive(gameResultTeamPanel, false);
            }
            
            // The continue button is hidden when the scene requires leaving at the result.
            Utility.SetActive(gameResultContinueButton, !scene.mustLeaveAtResult);


            if (room.mode == 13 && room.troom.creatorID != myPlayer.id)
            {
                GameManager.Get().showAlert(LocalizerUtility.Localized("AlertVoteCustomMap"), Panel_Alert.ButtonType.YES_NO, delegate(Panel_Alert alert, int result)
                {
                    Packet packet = new Packet();
                    packet.type = Packet.Type.VOTE_CUSTOM_MAP;
                    VoteCustomMap voteCustomMap = new VoteCustomMap();

                    // Any nonzero alert result counts as a yes vote.
                    voteCustomMap.value = result != 0;

                    Utility.AppendValue(packet, voteCustomMap);
                    ClientManager.SendPacket(packet, true);
                });
            }
        }
    }

    public void Update()
    {
        if (Utility.IsActive(this))
        {
            gameResultHideTimer -= Time.deltaTime;
            if (gameResultHideTimer <= 0.0f)
            {
                // Setting the timer to -1 and deactivating the popup stops this branch from firing
                // again, so OnClickLeaveRoom runs once per expiry.
                gameResultHideTimer = -1.0f;
                Utility.SetActive(this, false);
                scene.OnClickLeaveRoom();
            }
        }
    }

    /**
     * '방 나가기' 버튼의 이벤트 처리 함수
     */
    public void OnClickLeaveRoom()
    {
        scene.OnClickLeaveRoom();

        Utility.SetActive(this, false);
    }

    public void onClickAddFriend()
    {
    }

    /**
     * @see Scene_Base#onBack()
     */
    public override bool OnBack()
    {
        // Returns false while the popup is closed, so the back press is not consumed here.
        if (!isOpen)return false;
        Scene_Game.Get().OnClickResultContinue();
        return true;
    }
}
