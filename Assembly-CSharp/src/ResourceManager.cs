using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's tables, read from CSV files under Resources (a header line, then one row per entry):
/// items.csv (id,name,type,productID,fullName,unitID,countable,labLevel,labPrice,saveEpisode,saveItemType; the
/// columns after productID may be left empty), emblems.csv (id,name), collections.csv (id,name), units.csv (id,name,sprite),
/// labs.csv (level,skinLevelFrom,skinLevelTo), nickColors.csv (id,color as rrggbb,isGacha),
/// itemtiles.csv (ResourceItemTile), skills.csv (id,name), maps.csv (id,name,desc,startMusic,waitingField as 1,
/// disableSingleMenu as 1,the names of the map's objects separated by ';').
/// </summary>
public class ResourceManager : Singleton<ResourceManager>
{
    /// <summary>
    /// Item types that are groups of their own (ResourceItem.type).
    /// </summary>
    public static class Group
    {
        public const int GROUP_HEADBG = 4;
    }

    public Dictionary<int, ResourceItem> items = new Dictionary<int, ResourceItem>();
    public Dictionary<int, ResourceEmblem> emblems = new Dictionary<int, ResourceEmblem>();
    public Dictionary<int, ResourceCollection> collections = new Dictionary<int, ResourceCollection>();
    public Dictionary<int, ResourceNickColor> nickColors = new Dictionary<int, ResourceNickColor>();
    private readonly Dictionary<int, ResourceUnit> _units = new Dictionary<int, ResourceUnit>();
    private readonly Dictionary<int, ResourceLab> _labs = new Dictionary<int, ResourceLab>();
    public Dictionary<int, ResourceItemTile> itemTiles = new Dictionary<int, ResourceItemTile>();
    private readonly Dictionary<int, ResourceSkill> _skills = new Dictionary<int, ResourceSkill>();
    private readonly Dictionary<int, ResourceMap> _maps = new Dictionary<int, ResourceMap>();

    public ResourceManager()
    {
        foreach (string[] row in ReadTable("items"))
        {
            ResourceItem item = new ResourceItem();
            item.id = int.Parse(row[0]);
            item.name = row[1];
            item.type = int.Parse(row[2]);
            item.productID = row[3];
            item.fullName = Column(row, 4, item.name);
            item.unitID = int.Parse(Column(row, 5, "-1"));
            item.countable = Column(row, 6, "0") == "1";
            item.labLevel = int.Parse(Column(row, 7, "0"));
            item.labPrice = int.Parse(Column(row, 8, "0"));
            item.saveEpisode = int.Parse(Column(row, 9, "-1"));
            item.saveItemType = (ResourceItem.SaveItemType)System.Enum.Parse(typeof(ResourceItem.SaveItemType), Column(row, 10, "None"));
            items[item.id] = item;
        }
        foreach (string[] row in ReadTable("emblems"))
        {
            ResourceEmblem emblem = new ResourceEmblem();
            emblem.id = int.Parse(row[0]);
            emblem.name = row[1];
            emblems[emblem.id] = emblem;
        }
        foreach (string[] row in ReadTable("collections"))
        {
            ResourceCollection collection = new ResourceCollection();
            collection.id = int.Parse(row[0]);
            collection.name = row[1];
            collections[collection.id] = collection;
        }
        foreach (string[] row in ReadTable("units"))
        {
            ResourceUnit unit = new ResourceUnit();
            unit.id = int.Parse(row[0]);
            unit.name = row[1];
            unit.sprite = new ResourceSprite();
            unit.sprite.name = row[2];
            _units[unit.id] = unit;
        }
        foreach (string[] row in ReadTable("labs"))
        {
            ResourceLab lab = new ResourceLab();
            lab.level = int.Parse(row[0]);
            lab.skinLevelFrom = int.Parse(row[1]);
            lab.skinLevelTo = int.Parse(row[2]);
            _labs[lab.level] = lab;
        }
        foreach (string[] row in ReadTable("nickColors"))
        {
            ResourceNickColor nickColor = new ResourceNickColor();
            nickColor.color = row[1];
            nickColor.isGacha = row[2] == "1";
            nickColors[int.Parse(row[0])] = nickColor;
        }
        foreach (string[] row in ReadTable("itemtiles"))
        {
            ResourceItemTile tile = new ResourceItemTile(row);
            itemTiles[tile.id] = tile;
        }
        foreach (string[] row in ReadTable("skills"))
        {
            ResourceSkill skill = new ResourceSkill();
            skill.id = int.Parse(row[0]);
            skill.name = row[1];
            _skills[skill.id] = skill;
        }
        foreach (string[] row in ReadTable("maps"))
        {
            ResourceMap map = new ResourceMap();
            map.id = int.Parse(row[0]);
            map.name = row[1];
            map.desc = row[2];
            map.startMusic = row[3];
            map.waitingField = row[4] == "1";
            map.disableSingleMenu = row[5] == "1";
            foreach (string name in row[6].Split(new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                MapData.MapObject mapObject = new MapData.MapObject();
                mapObject.name = name;
                map.mapData.objects.Add(mapObject);
            }
            _maps[map.id] = map;
        }
    }

    private static List<string[]> ReadTable(string name)
    {
        List<string[]> rows = new List<string[]>();
        TextAsset file = Resources.Load<TextAsset>(name);
        if (file == null)
        {
            Utility.Log("No table " + name);
            return rows;
        }
        string[] lines = file.text.Split('\n');
        for (int i = 1; i < lines.Length; i++)
        {
            string line = lines[i].TrimEnd('\r');
            if (line.Length > 0)
                rows.Add(line.Split(','));
        }
        return rows;
    }

    private static string Column(string[] row, int index, string empty)
    {
        return index < row.Length && row[index].Length > 0 ? row[index] : empty;
    }

    public ResourceItem getItemByID(int id)
    {
        ResourceItem item;
        return items.TryGetValue(id, out item) ? item : null;
    }

    public ResourceUnit getUnitByID(int id)
    {
        ResourceUnit unit;
        return _units.TryGetValue(id, out unit) ? unit : null;
    }

    /// <summary>
    /// The lab of that level, or null.
    /// </summary>
    public ResourceLab GetLabByLevel(int level)
    {
        ResourceLab lab;
        return _labs.TryGetValue(level, out lab) ? lab : null;
    }

    public ResourceSkill getSkillByID(int id)
    {
        ResourceSkill skill;
        return _skills.TryGetValue(id, out skill) ? skill : null;
    }

    public ResourceMap getMapByID(int id)
    {
        ResourceMap map;
        return _maps.TryGetValue(id, out map) ? map : null;
    }

    /// <summary>
    /// The items of that type that an episode of the single story saves with its game, in table order.
    /// </summary>
    public List<ResourceItem> GetSaveDataItemsWithType(int episode, ResourceItem.SaveItemType type)
    {
        List<ResourceItem> list = new List<ResourceItem>();
        foreach (ResourceItem item in items.Values)
        {
            if (item.saveEpisode == episode && item.saveItemType == type)
                list.Add(item);
        }
        return list;
    }

    public ResourceEmblem GetEmblemByID(int id)
    {
        ResourceEmblem emblem;
        return emblems.TryGetValue(id, out emblem) ? emblem : null;
    }

    public ResourceItemTile GetItemTileByID(int id)
    {
        ResourceItemTile tile;
        return itemTiles.TryGetValue(id, out tile) ? tile : null;
    }

    public ResourceCollection GetCollectionById(int id)
    {
        ResourceCollection collection;
        return collections.TryGetValue(id, out collection) ? collection : null;
    }

    /// <summary>
    /// The item sold in the store under productID, or null.
    /// </summary>
    public ResourceItem GetItemByProductID(string productID)
    {
        if (Utility.IsNullOrEmpty(productID))
            return null;
        foreach (ResourceItem item in items.Values)
        {
            if (item.productID == productID)
                return item;
        }
        return null;
    }

    /// <summary>
    /// The store product ids of every item sold in the store.
    /// </summary>
    public List<string> GetGoogleItemIds()
    {
        List<string> ids = new List<string>();
        foreach (ResourceItem item in items.Values)
        {
            if (!Utility.IsNullOrEmpty(item.productID))
                ids.Add(item.productID);
        }
        return ids;
    }

    /// <summary>
    /// Lets go of loaded assets that nothing uses any more.
    /// </summary>
    public void ReleaseUnusedAssets()
    {
        Resources.UnloadUnusedAssets();
    }

    private readonly Dictionary<string, ResourceSprite> _sprites = new Dictionary<string, ResourceSprite>();

    /// <summary>
    /// The sprite sheet of that name (one for each name).
    /// </summary>
    public ResourceSprite GetSprite(string name)
    {
        ResourceSprite sprite;
        if (!_sprites.TryGetValue(name, out sprite))
            _sprites[name] = sprite = new ResourceSprite { name = name };
        return sprite;
    }
}

public class ResourceBase
{
    public int id;
    public string name;
}

public class ResourceItem : ResourceBase
{
    public static class Type
    {
        public const int SKIN = 2;
        public const int NORMALGACHASKIN = 3;
    }

    public int type;
    /// <summary>
    /// The store's product id; empty for items not sold for money.
    /// </summary>
    public string productID;
    public string fullName;
    /// <summary>
    /// The unit that shows the item; -1: the unit of the item's own id.
    /// </summary>
    public int unitID;
    /// <summary>
    /// Held as a count rather than for a number of days.
    /// </summary>
    public bool countable;
    /// <summary>
    /// A skin's level: a lab gives the skins of its level range (ResourceLab), for labPrice.
    /// </summary>
    public int labLevel;
    public int labPrice;

    /// <summary>
    /// An item is drawn as the unit of its id; null when there is none.
    /// </summary>
    public ResourceSprite sprite
    {
        get
        {
            ResourceUnit unit = ResourceManager.Get().getUnitByID(id);
            return unit == null ? null : unit.sprite;
        }
    }

    /// <summary>
    /// The id that the store's purchase is made under (the item's own), or 0 for an item without a product.
    /// </summary>
    public int IAPID
    {
        get { return Utility.IsNullOrEmpty(productID) ? 0 : id; }
    }

    /// <summary>
    /// What an item of the single story is to its saved game.
    /// </summary>
    public enum SaveItemType
    {
        None,
        Revive,
    }

    /// <summary>
    /// The single story's episode that saves the item (-1: none), and as what.
    /// </summary>
    public int saveEpisode;
    public SaveItemType saveItemType;
}

/// <summary>
/// A map of the game: its name, its mission, its music, whether it is a waiting field (where a room waits), whether
/// the single story's menu is off there, and the objects on it.
/// </summary>
public class ResourceMap : ResourceBase
{
    public string desc;
    public string startMusic;
    public bool waitingField;
    public bool disableSingleMenu;
    public MapData mapData = new MapData();

    public bool IsWaitingField()
    {
        return waitingField;
    }
}

public class ResourceEmblem : ResourceBase
{
}

public class ResourceCollection : ResourceBase
{
}

public class ResourceUnit : ResourceBase
{
    public ResourceSprite sprite;
}

/// <summary>
/// A unit's animated sprite sheet, by name; GameSprite plays its actions.
/// </summary>
public class ResourceSprite
{
    public string name;
}

/// <summary>
/// A lab level and the range of skin levels (ResourceItem.labLevel) that it gives.
/// </summary>
public class ResourceLab
{
    public int level;
    public int skinLevelFrom;
    public int skinLevelTo;
}

public class ResourceNickColor
{
    public string color;
    /// <summary>
    /// Won from the gacha.
    /// </summary>
    public bool isGacha;
}
