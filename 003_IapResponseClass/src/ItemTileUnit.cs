/// <summary>
/// An item tile made on the map as a unit of the scene.
/// </summary>
public class ItemTileUnit
{
    public ItemTile itemTile;

    public ItemTileUnit(ItemTile itemTile)
    {
        this.itemTile = itemTile;
    }
}
