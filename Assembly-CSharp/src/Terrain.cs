using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The map being played: its id (a ResourceMap's), its layout, and the item tiles on its grid of
/// TILE_SIZE cells.
/// </summary>
public class Terrain
{
    public const int TILE_SIZE = 32;

    public int dataID;
    public MapData mapData = new MapData();
    private readonly Dictionary<long, ItemTile> _itemTiles = new Dictionary<long, ItemTile>();

    private static long Cell(Vector2 pos)
    {
        long x = (long)Math.Floor(pos.x / TILE_SIZE);
        long y = (long)Math.Floor(pos.y / TILE_SIZE);
        return (x << 32) ^ (y & 0xFFFFFFFFL);
    }

    /// <summary>
    /// The item tile in the cell of pos, or null.
    /// </summary>
    public ItemTile GetItemTile(Vector2 pos)
    {
        ItemTile tile;
        return _itemTiles.TryGetValue(Cell(pos), out tile) ? tile : null;
    }

    /// <summary>
    /// Puts tile in the cell of pos; null clears the cell.
    /// </summary>
    public void SetItemTile(Vector2 pos, ItemTile tile)
    {
        if (tile == null)
            _itemTiles.Remove(Cell(pos));
        else
            _itemTiles[Cell(pos)] = tile;
    }

    public MapData.MapObject GetMapObjectByName(string name)
    {
        return mapData.objects.Find(o => o.name == name);
    }

    /// <summary>
    /// The camera that shows the map: the game scene's.
    /// </summary>
    public FollowCamera followCamera
    {
        get { return Scene_Game.Get().followCamera; }
    }
}
