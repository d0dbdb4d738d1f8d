/// <summary>
/// The lab (UGUI): skins and their levels.
/// </summary>
public class Scene_Lab : Scene_Base
{
}
