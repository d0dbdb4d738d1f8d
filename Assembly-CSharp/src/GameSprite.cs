using UnityEngine;

/// <summary>
/// Plays an action (e.g. "down") of a ResourceSprite's frames. Its own size is pixel perfect, unless a fixed scale
/// is set.
/// </summary>
public class GameSprite : MonoBehaviour
{
    public ResourceSprite resourceSprite;
    public string actionName;
    public bool isPlaying;
    /// <summary>
    /// The frame that it stays on; -1 runs through the frames.
    /// </summary>
    public int frame = -1;

    private bool _fixedScale;
    private Vector2 _scale;

    public void Play(int frame = -1)
    {
        this.frame = frame;
        isPlaying = true;
    }

    public void MakePixelPerfect()
    {
        transform.localScale = _fixedScale ? new Vector3(_scale.x, _scale.y, 1f) : Vector3.one;
    }

    public void SetFixedScale(bool on, Vector2 scale)
    {
        _fixedScale = on;
        _scale = scale;
        MakePixelPerfect();
    }

    /// <summary>
    /// Puts the sprite at pos on the map.
    /// </summary>
    public void SetOriginPosition(Vector2 pos)
    {
        transform.localPosition = new Vector3(pos.x, pos.y);
    }
}
