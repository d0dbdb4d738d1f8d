/// <summary>
/// The rankings.
/// </summary>
public class Scene_Ranking : Scene_Base
{
}
