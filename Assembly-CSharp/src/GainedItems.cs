using System.Collections.Generic;

/// <summary>
/// A set of items gained together: each item id with its day count (for a countable item, its count).
/// </summary>
public class GainedItems
{
    public List<int> itemIDs = new List<int>();
    public List<int> dayCounts = new List<int>();
}
