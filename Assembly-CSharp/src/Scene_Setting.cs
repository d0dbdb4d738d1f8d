/// <summary>
/// The settings and the account.
/// </summary>
public class Scene_Setting : Scene_Base
{
}
