using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's tables, read from CSV files under Resources (a header line, then one row per entry):
/// items.csv (id,name,type,productID), emblems.csv (id,name), collections.csv (id,name).
/// </summary>
public class ResourceManager : Singleton<ResourceManager>
{
    public Dictionary<int, ResourceItem> items = new Dictionary<int, ResourceItem>();
    public Dictionary<int, ResourceEmblem> emblems = new Dictionary<int, ResourceEmblem>();
    public Dictionary<int, ResourceCollection> collections = new Dictionary<int, ResourceCollection>();

    public ResourceManager()
    {
        foreach (string[] row in ReadTable("items"))
        {
            ResourceItem item = new ResourceItem();
            item.id = int.Parse(row[0]);
            item.name = row[1];
            item.type = int.Parse(row[2]);
            item.productID = row[3];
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

    public ResourceEmblem GetEmblemByID(int id)
    {
        ResourceEmblem emblem;
        return emblems.TryGetValue(id, out emblem) ? emblem : null;
    }

    public ResourceCollection GetCollectionById(int id)
    {
        ResourceCollection collection;
        return collections.TryGetValue(id, out collection) ? collection : null;
    }

    public ResourceItem getItemByID(int id)
    {
        ResourceItem item;
        return items.TryGetValue(id, out item) ? item : null;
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
}

public class ResourceBase
{
    public int id;
    public string name;
}

public class ResourceItem : ResourceBase
{
    public int type;
    /// <summary>
    /// The store's product id; empty for items not sold for money.
    /// </summary>
    public string productID;

    /// <summary>
    /// The id that the store's purchase is made under (the item's own), or 0 for an item without a product.
    /// </summary>
    public int IAPID
    {
        get { return Utility.IsNullOrEmpty(productID) ? 0 : id; }
    }
}

public class ResourceEmblem : ResourceBase
{
}

public class ResourceCollection : ResourceBase
{
}
