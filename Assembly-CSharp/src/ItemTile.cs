/// <summary>
/// An item tile of the map: its row of the item tile table.
/// </summary>
public class ItemTile
{
    public ResourceItemTile data;

    public ItemTile(int dataID)
    {
        data = ResourceManager.Get().GetItemTileByID(dataID);
    }
}
