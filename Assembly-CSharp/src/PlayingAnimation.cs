/// <summary>
/// A story animation that plays over the game scene, and whether the player may skip it.
/// </summary>
public class PlayingAnimation
{
    public string name;
    public bool skippable;
}
