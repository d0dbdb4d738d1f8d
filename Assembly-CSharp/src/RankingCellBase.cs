using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A row of a ranking: the rank, the name and a line under the row.
/// </summary>
public class RankingCellBase : MonoBehaviour
{
    protected const string LEVEL_AND_NAME = "Scene_Ranking_LevelAndName";
    protected static readonly Color YELLOW = new Color(1f, 0.85f, 0f);

    [SerializeField] protected Text _ranking;
    [SerializeField] protected Text _name;
    [SerializeField] protected Text _value;
    [SerializeField] protected Image _line;

    protected RankingInfo _rankingInfo;

    public void Init(RankingInfo info)
    {
        _rankingInfo = info;
        Refresh();
    }

    protected virtual void SetName()
    {
        _name.text = _rankingInfo.name;
    }

    protected virtual void Refresh()
    {
        _ranking.text = _rankingInfo.rank.ToString();
        SetName();
    }
}
