using UnityEngine;

/// <summary>
/// The black cover over the game scene while a map loads or a scene of the story changes: its
/// alpha, from 1 (black) to 0 (clear).
/// </summary>
public class BlackCover : MonoBehaviour
{
    public float alpha = 1f;
}
