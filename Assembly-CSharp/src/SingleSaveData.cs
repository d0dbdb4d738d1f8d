using UnityEngine;

/// <summary>
/// The single story's notice that the game was saved.
/// </summary>
public class SingleSaveData : MonoBehaviour
{
}
