/// <summary>
/// Settings of the Android store purchases.
/// </summary>
public class AndroidIAPManager
{
    private static AndroidIAPManager _singleton = new AndroidIAPManager();
    public static AndroidIAPManager Get()
    {
        return _singleton;
    }

    /// <summary>
    /// A failed gift purchase shows the server's message.
    /// </summary>
    public bool ShowDefaultAlert = true;
}
