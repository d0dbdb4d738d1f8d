using UnityEngine;

/// <summary>
/// The panel on which the player submits the drawing made in the game.
/// </summary>
public class Panel_SubmitDrawing : MonoBehaviour
{
}
