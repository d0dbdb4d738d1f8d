/// <summary>
/// A UI object that a list copies for each of its items.
/// </summary>
public class ReusableComponent : CachedRectTransform
{
}
