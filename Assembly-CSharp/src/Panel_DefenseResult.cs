/*
 * Builds the defense-mode result screen. Initialize lays the players out in a centered row and
 * gives each one a podium image behind its skin. Refresh fills in the local player's experience
 * and gold and passes their labels to CheckBounsData, but hides both in observer mode. The stage
 * and total-time rows read the round and the time from the first defense record of the room.
 */
using UnityEngine;

public class Panel_DefenseResult : Panel_ResultBase
{
    private const float _intervalX = 200f;
    [SerializeField]
    private GameObject _playerPodium;
    [SerializeField]
    private GameObject _playerPodiumImages;
    [SerializeField]
    private GameObject _expLight;
    [SerializeField]
    private GameObject _goldLight;

    /// <summary>
    /// Local position of each podium under its skin, which places it 113 units lower than the
    /// skin's origin.
    /// </summary>
    private Vector3 podiumPos = new Vector3(10f,-113f,0f);

    public override void Initialize(Room room)
    {
        base.Initialize(room);

        SetPlayer();
    }

    public override void Refresh()
    {
        base.Refresh();

        SetTextUI();
    }

    private void SetTextUI()
    {
        var player = _room.myTPlayer;

        if(Scene_Game.Get().ObserverMode)
        {
            _expLight.SetActive(false);
            _goldLight.SetActive(false);
            return;
        }

        SetNumberText(_expLight, Scene_Game.Get().ObserverMode ? 0 : _room.myTPlayer.gameResult.exp);
        SetNumberText(_goldLight, Scene_Game.Get().ObserverMode ? 0 : _room.myTPlayer.gameResult.gold);
        CheckBounsData(player,_expLight.transform.GetChild(1),_goldLight.transform.GetChild(1));
    }

    private void SetPlayer()
    {
        // Centers the row with a fixed step of 200. With 2 players the offset is 200, giving x =
        // -100 and 100. With 4 players it is 0, giving -300, -100, 100 and 300.
        float weightPosValue = (4 - _players.Count) * 100f;

        for (int i = 0; i < _players.Count; i++)
        {
             CreateResultPlayer(_players[i], new Vector3((-300f + weightPosValue) + _intervalX * i, 50), _playerPodium.transform);
             // Indexes _playerSkinList with the same i, so that list must hold at least as many
             // entries as _players.
             CreatePodium(_playerSkinList[i]);
             _playerSkinList[i].SetHighLightScale(0.65f,0.8f);
        }
    }

    private void CreatePodium( SkinGameView playerSkin)
    {
        var podium = GameObject.Instantiate(_playerPodiumImages);

        podium.transform.SetParent(playerSkin.transform);
        // Sibling index 0 makes the podium the first child, so uGUI draws it behind the skin's
        // other children.
        podium.transform.SetSiblingIndex(0);
        podium.transform.localScale = Vector3.one;
        podium.transform.localPosition = podiumPos;
        Utility.SetActive(podium.transform.GetChild(0).GetComponent<UnityEngine.UI.Image>(),true);
        podium.SetActive(true);
    }

    protected override void StageActiveSetting(string name)
    {
        CreateResultTextData(name, _room.troom.defenseRecords[0].round);
    }

    protected override void TotalTimeActiveSetting(string name)
    {
        CreateResultTextData(name, Utility.beautyTime((int)_room.troom.defenseRecords[0].time));
    }
}
