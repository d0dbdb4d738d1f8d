/*
 * Builds a result panel's row of data entries and keeps its podium figures. Initialize copies the
 * room's players and calls Refresh. Refresh destroys the old entries, runs the eight hooks and
 * lays the new entries out from left to right. The base hooks add nothing, so a subclass overrides
 * the ones its mode needs and calls CreateResultTextData from them. Each entry's first child Text
 * holds the name and its second child Text holds the value.
 */
using System.Collections.Generic;
using sylefen;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A panel of the game's result: the players on its podium, and a row of the player's data (a name
/// over a value) that its hooks add for the room's mode.
/// </summary>
public class Panel_ResultBase : MonoBehaviour
{
    /// <summary>
    /// The gap, in local units, between one entry's right edge and the next entry's left edge; both
    /// the layout and the width sum use it.
    /// </summary>
    private const float DATA_SPACING = 40f;

    [SerializeField] private GameObject _gameData;

    protected Room _room;
    protected List<TPlayer> _players;
    protected List<SkinGameView> _playerSkinList = new List<SkinGameView>();
    private readonly List<GameObject> _data = new List<GameObject>();

    // Takes the room's players as they are now.
    public virtual void Initialize(Room room)
    {
        _room = room;
        // The list is a copy, so later changes to room.playerList don't reach _players; Refresh
        // runs last so the hooks can read both fields.
        _players = new List<TPlayer>(room.playerList);
        Refresh();
    }

    public virtual void Refresh()
    {
        // Destroy takes effect at the end of the frame, so the list is cleared at once to keep the
        // old entries out of the layout and the width sum.
        foreach (GameObject data in _data)
            Destroy(data);
        _data.Clear();
        // The order of these calls sets the left-to-right order, because each entry is appended to
        // _data and laid out in list order.
        OniKillActiveSetting(LocalizerUtility.L("Result_OniKill"));
        HumanKillActiveSetting(LocalizerUtility.L("Result_HumanKill"));
        SurvivalActiveSetting(LocalizerUtility.L("Result_Survival"));
        DeathActiveSetting(LocalizerUtility.L("Result_Death"));
        ScoreActiveSetting(LocalizerUtility.L("Result_Score"));
        ArriveTimeActiveSetting(LocalizerUtility.L("Result_ArriveTime"));
        StageActiveSetting(LocalizerUtility.L("Result_Stage"));
        TotalTimeActiveSetting(LocalizerUtility.L("Result_TotalTime"));
        UpdateAllDataPosition();
    }

    protected virtual void OniKillActiveSetting(string name)
    {
    }

    protected virtual void HumanKillActiveSetting(string name)
    {
    }

    protected virtual void SurvivalActiveSetting(string name)
    {
    }

    protected virtual void DeathActiveSetting(string name)
    {
    }

    protected virtual void ScoreActiveSetting(string name)
    {
    }

    protected virtual void ArriveTimeActiveSetting(string name)
    {
    }

    protected virtual void StageActiveSetting(string name)
    {
    }

    protected virtual void TotalTimeActiveSetting(string name)
    {
    }

    protected void CreateResultTextData(string name, int value)
    {
        CreateResultTextData(name, value.ToString());
    }

    protected void CreateResultTextData(string name, string value)
    {
        CreateResultTextData(name, value, Color.white);
    }

    protected void CreateResultTextData(string name, string value, Color color)
    {
        // The entry's final place comes from UpdateAllDataPosition, which Refresh calls after all
        // the hooks have run.
        GameObject data = Instantiate(Resources.Load<GameObject>("ResultTextData"));
        data.transform.SetParent(_gameData.transform);
        DataText(data, 0).text = name;
        DataText(data, 1).text = value;
        DataText(data, 0).color = color;
        DataText(data, 1).color = color;
        _data.Add(data);
    }

    private static Text DataText(GameObject data, int index)
    {
        return data.transform.GetChild(index).GetComponent<Text>();
    }

    private static float DataWidth(GameObject data)
    {
        // An entry is as wide as the wider of its name Text and value Text, measured by the width
        // each needs for its text.
        return System.Math.Max(DataText(data, 0).preferredWidth, DataText(data, 1).preferredWidth);
    }

    public int GetDataCount()
    {
        return _data.Count;
    }

    public void SetAllDataValueFontSize(int size)
    {
        // Only the value Texts change. Their preferredWidth follows the font size, so call
        // UpdateAllDataPosition afterwards for the layout to match.
        foreach (GameObject data in _data)
            DataText(data, 1).fontSize = size;
    }

    // The data in a row from the left, each as wide as its wider text.
    public void UpdateAllDataPosition()
    {
        float x = 0;
        foreach (GameObject data in _data)
        {
            // With widths 100 and 60, the entries sit at x 0 and x 140.
            data.transform.localPosition = new Vector3(x, 0, 0);
            x += DataWidth(data) + DATA_SPACING;
        }
    }

    public float GetAllDataWidthSum()
    {
        // Starting one gap below zero counts only the gaps between entries: widths 100 and 60 give
        // -40 + 140 + 100 = 200, and no entries give 0.
        float sum = _data.Count > 0 ? -DATA_SPACING : 0;
        foreach (GameObject data in _data)
            sum += DataWidth(data) + DATA_SPACING;
        return sum;
    }

    // The number on the display's first child.
    protected void SetNumberText(GameObject obj, int value)
    {
        obj.transform.GetChild(0).GetComponent<Text>().text = value.ToMoneyNum();
    }

    // The exp and gold boosts on their bonus displays.
    protected void CheckBounsData(TPlayer player, Transform exp, Transform gold)
    {
        SetBonus(exp, player.gameResult.boostExpRatio);
        SetBonus(gold, player.gameResult.boostGoldRatio);
    }

    private static void SetBonus(Transform bonus, float ratio)
    {
        if (bonus == null)
            return;
        // A ratio of zero or less hides the display; a ratio of 0.25 shows +25%.
        bonus.gameObject.SetActive(ratio > 0);
        bonus.GetComponent<Text>().text = string.Format("+{0}%", System.Math.Round(ratio * 100));
    }

    protected void CreateResultPlayer(TPlayer player, Vector3 pos, Transform parent)
    {
        SkinGameView skin = Instantiate(Resources.Load<SkinGameView>("SkinGameView"));
        skin.transform.SetParent(parent);
        skin.transform.localPosition = pos;
        skin.Init(player);
        // Each figure is kept here so GetUnitInPodium can find it by player id; the search returns
        // null when no figure matches.
        _playerSkinList.Add(skin);
    }

    public SkinGameView GetUnitInPodium(long id)
    {
        return _playerSkinList.Find(s => s.player.id == id);
    }

    public bool IsMyPlayerInPodium()
    {
        return GetUnitInPodium(GameManager.Get().myPlayer.id) != null;
    }
}

/// <summary>
/// The result of the story modes (22, 29).
/// </summary>
public class Panel_StoryModeResult : Panel_ResultBase
{
}

/// <summary>
/// The result of the single story mode (39).
/// </summary>
public class Panel_SingleStoryResult : Panel_ResultBase
{
}

/// <summary>
/// The result of the team modes.
/// </summary>
public class Panel_TeamResult : Panel_ResultBase
{
}
