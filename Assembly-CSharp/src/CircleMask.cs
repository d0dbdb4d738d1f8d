using UnityEngine;

/// <summary>
/// The sight mask around the player's unit: how far it lets the player see (range; -1 for no
/// limit), its shape, the dark quad around it, and whether it is on.
/// </summary>
public class CircleMask : MonoBehaviour
{
    public enum Type
    {
        CIRCLE = 0,
    }

    public GameObject quad;
    public float range = -1f;
    public Type type;

    public void Set(float range, Type type, bool showQuad, bool enable)
    {
        this.range = range;
        this.type = type;
        quad.SetActive(showQuad);
        enabled = enable;
    }
}
