/// <summary>
/// A LINE friend as the invite popups list it.
/// </summary>
public class LineProfileToInvite
{
    public LineProfile lineProfile;
}
