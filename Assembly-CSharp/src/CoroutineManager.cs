using System.Collections;
using UnityEngine;

/// <summary>
/// Runs coroutines for code that is not a MonoBehaviour (LineManager, LineProfile).
/// </summary>
public class CoroutineManager : MonoBehaviour
{
    private static CoroutineManager _instance;

    /// <summary>
    /// With keepAcrossScenes the coroutine runs on an object that survives scene loads; otherwise on
    /// the current scene, and it ends with it.
    /// </summary>
    public static void Perform(IEnumerator routine, bool keepAcrossScenes)
    {
        Scene_Base scene = Singleton<GameManager>.Get().currentScene;
        if (!keepAcrossScenes && scene != null)
        {
            scene.StartCoroutine(routine);
            return;
        }
        if (_instance == null)
        {
            GameObject go = new GameObject("CoroutineManager");
            DontDestroyOnLoad(go);
            _instance = go.AddComponent<CoroutineManager>();
        }
        _instance.StartCoroutine(routine);
    }
}
