using UnityEngine;

/// <summary>
/// The single story's saved game: its play time and the trophies it holds.
/// </summary>
public class Panel_LoadData : MonoBehaviour
{
    public UILabel playTime;
    public UILabel trophy;

    public void Init(Mode39Manager_SINGLE_STORY manager)
    {
        Mode39Manager_SINGLE_STORY.ModeInfo info = manager.GetModeInfo();
        playTime.text = manager.GetPlayTime();
        trophy.text = info.savedTrophy + "/" + info.maxTrophy;
    }
}
