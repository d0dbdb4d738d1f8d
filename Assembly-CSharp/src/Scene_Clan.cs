/// <summary>
/// The player's clan.
/// </summary>
public class Scene_Clan : Scene_Base
{
}
