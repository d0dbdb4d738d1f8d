using UnityEngine;

/// <summary>
/// The single game menu over the game scene.
/// </summary>
public class Panel_SingleGamePanel : MonoBehaviour
{
    public GameObject loadButton;
    public GameObject playingButtons;

    private Mode39Manager_SINGLE_STORY _manager;

    /// <summary>
    /// The menu of the manager's story, over scene.
    /// </summary>
    public void Init(Mode39Manager_SINGLE_STORY manager, Scene_Game scene)
    {
        _manager = manager;
    }

    /// <summary>
    /// While the room waits the menu offers the saved game, if there is one; while the story plays, saving and
    /// quitting.
    /// </summary>
    public void Refresh(bool waiting)
    {
        loadButton.SetActive(waiting && _manager.GetModeInfo().hasSaveData);
        playingButtons.SetActive(!waiting);
    }

    public void OnClose()
    {
        gameObject.SetActive(false);
    }
}
