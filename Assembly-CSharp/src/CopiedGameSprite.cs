using UnityEngine;

/// <summary>
/// A copy of a unit's sprite drawn with it (the player's reflection in the second episode): scaled by Init's scale (a
/// negative axis mirrors it) at its depth, and shown while active.
/// </summary>
public class CopiedGameSprite : MonoBehaviour
{
    [HideInInspector]
    public GameObject copy;
    public int depth;

    public void Init(Vector3 scale, int depth)
    {
        copy = new GameObject("Copy");
        copy.transform.SetParent(transform);
        copy.transform.localScale = scale;
        this.depth = depth;
    }

    public void Active(bool on)
    {
        copy.SetActive(on);
    }
}
