using UnityEngine;

/// <summary>
/// The single story's start panel while the room waits: the episode to play, and the continue button when the
/// episode has a saved game.
/// </summary>
public class Panel_SingleStoryStart : MonoBehaviour
{
    public GameObject continueButton;

    [HideInInspector]
    public SingleStoryConstants.Episode episode;

    public void Refresh(SingleStoryConstants.Episode episode, bool hasSaveData)
    {
        this.episode = episode;
        continueButton.SetActive(hasSaveData);
    }
}
