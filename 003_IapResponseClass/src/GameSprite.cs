using UnityEngine;

/// <summary>
/// Plays an action (e.g. "down") of a ResourceSprite's frames, at a fixed scale when one is set.
/// </summary>
public class GameSprite : MonoBehaviour
{
    public ResourceSprite resourceSprite;
    public string actionName;
    public bool isPlaying;

    public void Play()
    {
        isPlaying = true;
    }

    public void SetFixedScale(bool on, Vector2 scale)
    {
        transform.localScale = on ? new Vector3(scale.x, scale.y, 1f) : Vector3.one;
    }
}
