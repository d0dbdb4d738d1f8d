/*
 * Shows the end-of-match screen for a match between team 0 and team 1, built on Panel_ResultBase.
 * Initialize lays out the player figures once. On a draw, every player goes in a zigzag row on the
 * podium; otherwise only the winning team goes on four fixed podium slots, ordered by rank.
 * Refresh then toggles the win, lose and draw images from the room's winnerTeam and writes the
 * local player's exp and ladder score.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using sylefen;

public class Panel_LadderResult : Panel_ResultBase
{
    // 그리기 간격
    private const float _drawIntervalX = 130f;
    /// <summary>
    /// Added to odd-indexed players in the draw layout, so y zigzags between -20 and 70 while x
    /// grows by 130 per player (four players: 0, 130, 260, 390).
    /// </summary>
    private const float _drawIntervalY = 90f;

    #region 변수
    [SerializeField]
    private Image _resultWinMyRed;
    [SerializeField]
    private Image _resultLoseMyRed;
    [SerializeField]
    private Image _resultWinMyBlue;
    [SerializeField]
    private Image _resultLoseMyBlue;
    [SerializeField]
    private Image _resultDrawMyTeam;

    [SerializeField]
    private Image _resultWinRed;
    [SerializeField]
    private Image _resultWinBlue;
    [SerializeField]
    private Image _resultDraw;

    [SerializeField]
    private GameObject _podium;
    [SerializeField]
    private Image _podiumTop4;
    [SerializeField]
    private GameObject _expLight;
    [SerializeField]
    private GameObject _ladderLight;

    /// <summary>
    /// Podium slots under _podiumTop4, left to right and stepping lower; the index is a winner's
    /// position after sorting, so slot 0 gets the best-ranked winner.
    /// </summary>
    private readonly Vector3[] rankPlayerPos =
    {
        new Vector3(-300f, 125f, 0f),
        new Vector3(-100f, 105f, 0f),
        new Vector3(100f, 95f, 0f),
        new Vector3(300f, 85f, 0f)
    };
    #endregion

    #region 초기화 / 설정
    /// <summary>
    /// 초기화
    /// </summary>
    /// <param name="room">룸정보</param>
    public override void Initialize(Room room)
    {
        base.Initialize(room);

        // Figures are placed here, once per Initialize, while Refresh only toggles images and
        // text.
        SetRankPlayer();
    }

    #endregion

    #region 화면 갱신
    /// <summary>
    /// 화면 갱신
    /// </summary>
    public override void Refresh()
    {
        base.Refresh();

        ActiveResultImage();
        SetTextUI();
    }

    /// <summary>
    /// 결과 배경을 이겼는지 졌는지 인식하여 ON/OFF
    /// </summary>
    private void ActiveResultImage()
    {
        TPlayer me = _room.myTPlayer;
        // On a draw (winnerTeam below 0) neither the win nor the lose image of the player's team
        // shows.
        bool isWin = _room.troom.winnerTeam == me.game.team;
        bool isLose = !isWin && _room.troom.winnerTeam >= 0;
        Utility.SetActive(_resultWinMyRed, me.game.team == 0 && isWin);
        Utility.SetActive(_resultWinMyBlue, me.game.team == 1 && isWin);
        Utility.SetActive(_resultLoseMyRed, me.game.team == 0 && isLose);
        Utility.SetActive(_resultLoseMyBlue, me.game.team == 1 && isLose);
        Utility.SetActive(_resultDrawMyTeam, _room.troom.winnerTeam < 0);

        // These show the overall outcome whatever the local player's team is; for winnerTeam 0, 1
        // or negative exactly one is on.
        Utility.SetActive(_resultWinRed, _room.troom.winnerTeam == 0);
        Utility.SetActive(_resultWinBlue, _room.troom.winnerTeam == 1);
        Utility.SetActive(_resultDraw, _room.troom.winnerTeam < 0);
    }

    /// <summary>
    /// 텍스트 갱신
    /// </summary>
    private void SetTextUI()
    {
        TPlayer me = _room.myTPlayer;
        SetNumberText(_expLight, me.gameResult.exp);
        SetNumberText(_ladderLight, me.gameResult.ladderScore);

        CheckBounsData(me, _expLight.transform.GetChild(1), null);
    }

    /// <summary>
    /// 랭킹에 따라 플레이어 표시
    /// </summary>
    private void SetRankPlayer()
    {
        bool isDraw = _room.troom.winnerTeam < 0;
        // 무승부이면
        if (isDraw)
        {
            // 전체 플레이어 표시
            Utility.SetActive(_podiumTop4, false);
            for (int i = 0; i < _players.Count; i++)
            {
                float posY = -20f;
                if (i % 2 == 1)
                {
                    posY += _drawIntervalY;
                }
                Vector3 pos = new Vector3(_drawIntervalX * i, posY, 0f);
                CreateResultPlayer(_players[i], pos, _podium.transform);
            }
            // Moves the podium left by half the row width, 65 × (n − 1), to center the row; four
            // players shift by 195, spanning x -195 to 195.
            _podium.transform.localPosition -= new Vector3(65f * (_players.Count - 1), 0f, 0f);
        }
        else
        {
            // Winners first, then ascending gameResult.rank within each group; a winner a against
            // a loser b gives lhs 1, rhs 0, CompareTo 1, negated to -1, so a sorts first.
            _players.Sort((a, b) =>
            {
                int lhs = _room.troom.winnerTeam == a.game.team ? 1 : 0;
                int rhs = _room.troom.winnerTeam == b.game.team ? 1 : 0;
                int result = -lhs.CompareTo(rhs);
                if (result == 0)
                {
                    return a.gameResult.rank.CompareTo(b.gameResult.rank);
                }

                return result;
            });
            // 승리한 팀의 랭킹 표시
            for (int i = 0; i < _players.Count; i++)
            {
                // Because winners were sorted to the front, the winners' i runs 0, 1, … and picks
                // podium slots in rank order.
                if (_room.troom.winnerTeam != _players[i].game.team)
                {
                    continue;
                }

                CreateResultPlayer(_players[i], rankPlayerPos[i], _podiumTop4.transform);
            }
        }
    }
    #endregion

    #region TotalScore 제어
    /// <summary>
    /// 현재 처치 수 출력
    /// </summary>
    /// <param name="name">이름</param>
    protected override void OniKillActiveSetting(string name)
    {
        // The kill and survival rows show the local player's own counters.
        CreateResultTextData(name, _room.myTPlayer.game.oniKill);
    }

    /// <summary>
    /// 현재 처치 수 출력
    /// </summary>
    /// <param name="name">이름</param>
    protected override void HumanKillActiveSetting( string name)
    {
        CreateResultTextData(name, _room.myTPlayer.game.humanKill);
    }

    /// <summary>
    /// 현재 생존 수 출력
    /// </summary>
    /// <param name="name">이름</param>
    protected override void SurvivalActiveSetting(string name)
    {
        CreateResultTextData(name, _room.myTPlayer.game.survival);
    }
    #endregion
}
