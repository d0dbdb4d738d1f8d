using UnityEngine;

/// <summary>
/// An item tile of the map kept with its place, while another tile stands there for a time.
/// </summary>
public class OldItemTile
{
    public ItemTile tile;
    public Vector2 pos;

    public OldItemTile(ItemTile tile, Vector2 pos)
    {
        this.tile = tile;
        this.pos = pos;
    }
}
