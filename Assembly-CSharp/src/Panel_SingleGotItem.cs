using UnityEngine;

/// <summary>
/// The single story's notice of an item that the player got.
/// </summary>
public class Panel_SingleGotItem : MonoBehaviour
{
}
