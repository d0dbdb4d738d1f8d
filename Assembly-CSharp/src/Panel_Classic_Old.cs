using System.Collections.Generic;
using sylefen;
using UnityEngine;

/// <summary>
/// The old result dialog's personal panel: the players by rank, with their exp and gold.
/// </summary>
public class Panel_Classic_Old : MonoBehaviour
{
    public UILabel resultLabel;

    public void initialize()
    {
        List<TPlayer> players = new List<TPlayer>(GameManager.Get().room.playerList);
        players.Sort((a, b) => a.gameResult.rank.CompareTo(b.gameResult.rank));
        resultLabel.text = string.Join("\n", players.ConvertAll(p => p.gameResult.rank + ". " + Line(p)));
    }

    internal static string Line(TPlayer player)
    {
        return string.Format("{0}  {1} EXP  {2} G", player.@public.name, player.gameResult.exp, player.gameResult.gold);
    }
}

/// <summary>
/// The old result dialog's team panel (6, 22): the players with what each got.
/// </summary>
public class Panel_TeamResult_Old : MonoBehaviour
{
    public UILabel resultLabel;

    public void initialize()
    {
        resultLabel.text = string.Join("\n", GameManager.Get().room.playerList.ConvertAll(Panel_Classic_Old.Line));
    }
}

/// <summary>
/// The old result dialog's single story panel (39): the episode's play time.
/// </summary>
public class Panel_SingleStoryResult_Old : MonoBehaviour
{
    public UILabel playTimeLabel;

    public void initialize()
    {
        playTimeLabel.text = Utility.beautyTime((int)GameManager.Get().room.troom.singleModeInfo.playTime);
    }
}
