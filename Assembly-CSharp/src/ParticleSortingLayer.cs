using UnityEngine;

/// <summary>
/// Draws the particles of its object in the given order, so a particle shows over a UGUI canvas.
/// </summary>
public class ParticleSortingLayer : MonoBehaviour
{
    public int order;

    void Start()
    {
        Renderer r = GetComponent<Renderer>();
        if (r != null)
            r.sortingOrder = order;
    }
}
