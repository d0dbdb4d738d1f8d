/// <summary>
/// One shared instance per class, made on the first Get. GameManager, PopupManager, ResourceManager
/// and the other managers derive from it, so both GameManager.Get() and Singleton<GameManager>.Get()
/// reach the same instance.
/// </summary>
public class Singleton<T> where T : class, new()
{
    private static T _instance;

    public static T Get()
    {
        if (_instance == null)
        {
            _instance = new T();
        }
        return _instance;
    }
}
