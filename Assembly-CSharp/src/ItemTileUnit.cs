using UnityEngine;

/// <summary>
/// An item tile made on the map as a unit of the scene.
/// </summary>
public class ItemTileUnit
{
    public ItemTile itemTile;

    /// <summary>
    /// The tile's animation on the map, when it has one (Resources/ItemTiles/&lt;tile name&gt;).
    /// </summary>
    public GameObject animPrefabGameObject;

    public ItemTileUnit(ItemTile itemTile)
    {
        this.itemTile = itemTile;
    }
}
