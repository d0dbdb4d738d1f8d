/// <summary>
/// A skill of the game's skill table.
/// </summary>
public class ResourceSkill : ResourceBase
{
}
