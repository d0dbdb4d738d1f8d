using System.Collections.Generic;

/// <summary>
/// A map's layout: the named objects on it that the player's unit can touch.
/// </summary>
public class MapData
{
    public class MapObject
    {
        public string name;
    }

    public List<MapObject> objects = new List<MapObject>();
}
