/// <summary>
/// A player's place in a ranking.
/// </summary>
public class RankingInfo
{
    public int rank;
    public string name;
}

/// <summary>
/// A player's place in an event's ranking: the player's level and the event's score.
/// </summary>
public class EventRanking : RankingInfo
{
    public int level;
    public int value;
}
