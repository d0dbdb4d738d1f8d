using UnityEngine;

/// <summary>
/// The single story's choice of episode, over the waiting room.
/// </summary>
public class Panel_SingleStoryModeSelect : MonoBehaviour
{
    public GameObject closeButton;

    [HideInInspector]
    public SingleStoryConstants.Episode episode;

    public void Refresh(SingleStoryConstants.Episode episode)
    {
        this.episode = episode;
    }

    /// <summary>
    /// Shows the panel; closable shows its close button. The panels have no tweens here, so animated opens it at
    /// once too.
    /// </summary>
    public void Open(bool closable, bool animated)
    {
        closeButton.SetActive(closable);
        gameObject.SetActive(true);
    }

    public void Close()
    {
        gameObject.SetActive(false);
    }
}
