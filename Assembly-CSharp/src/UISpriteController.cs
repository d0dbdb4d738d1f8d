using UnityEngine;

/// <summary>
/// Plays a named sprite animation on its object until stopped; playing is the animation's name, or null.
/// </summary>
public class UISpriteController : MonoBehaviour
{
    public string playing;

    public void Play(string name)
    {
        playing = name;
    }

    public void Stop()
    {
        playing = null;
    }
}
