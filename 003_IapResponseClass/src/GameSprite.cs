using UnityEngine;

/// <summary>
/// An animated sprite of the game's own sprite sheets (a unit's body, an effect).
/// </summary>
public class GameSprite : MonoBehaviour
{
}
