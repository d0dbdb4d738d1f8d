using UnityEngine;

/// <summary>
/// The camera's photo filter: while it is enabled the picture is tinted with color, and drawn in grays first when
/// grayscale is on.
/// </summary>
public class PhotoFilter : MonoBehaviour
{
    public Color color = Color.white;
    public bool grayscale;
}
