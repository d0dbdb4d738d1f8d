using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Loads the game's scenes by name and says whether a load is under way.
/// </summary>
public class AwesomeSceneManager
{
    private static AwesomeSceneManager _singleton = new AwesomeSceneManager();
    public static AwesomeSceneManager Get()
    {
        return _singleton;
    }

    /// <summary>
    /// Asset bundles that the loaded scene took; the next scene's Awake unloads them.
    /// </summary>
    public List<string> listAssetBundles = new List<string>();

    /// <summary>
    /// Set by LoadLogin(true): the login scene shows its panels instead of signing in again by
    /// itself.
    /// </summary>
    public bool stopAutoLogin;

    private string _loadingScene;

    /// <summary>
    /// True from a load's call until the scene is the loaded one.
    /// </summary>
    public bool isLoading
    {
        get { return _loadingScene != null && Application.loadedLevelName != _loadingScene; }
    }

    private void Load(string sceneName)
    {
        _loadingScene = sceneName;
        SceneManager.LoadScene(sceneName);
    }

    public void LoadLobby()
    {
        Load("Scene_Lobby");
    }

    public void LoadShop()
    {
        Load("Scene_Shop");
    }

    public void LoadLogin(bool stopAutoLogin)
    {
        this.stopAutoLogin = stopAutoLogin;
        Load("Scene_Login");
    }
}
