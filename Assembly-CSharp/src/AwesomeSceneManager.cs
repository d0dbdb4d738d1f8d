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

    private bool _loadCalled;
    private Scene _sceneAtLoad;

    /// <summary>
    /// True from a load's call until a scene is loaded in place of the one that made the call.
    /// </summary>
    public bool isLoading
    {
        get { return _loadCalled && SceneManager.GetSceneAt(SceneManager.sceneCount - 1) == _sceneAtLoad; }
    }

    private void Load(string sceneName)
    {
        _loadCalled = true;
        _sceneAtLoad = SceneManager.GetSceneAt(SceneManager.sceneCount - 1);
        SceneManager.LoadScene(sceneName);
    }

    public void LoadLobby()
    {
        Load("Scene_Lobby");
    }

    public void LoadGame()
    {
        Load("Scene_Game");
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
