using System;
using System.Collections.Generic;

/// <summary>
/// A row of the item tile table (itemtiles.csv: id,name,actions): what the tile does when the player
/// asks for its action, each action written TYPE:param, several separated by ';'.
/// </summary>
public class ResourceItemTile : ResourceBase
{
    public enum ActionType
    {
        GEN,
    }

    public class Action
    {
        public ActionType type;
        public string param;
    }

    /// <summary>
    /// Null for a tile without actions.
    /// </summary>
    public List<Action> actions;

    public ResourceItemTile(string[] row)
    {
        id = int.Parse(row[0]);
        name = row[1];
        foreach (string text in row[2].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string[] parts = text.Split(':');
            if (actions == null)
                actions = new List<Action>();
            Action action = new Action();
            action.type = (ActionType)Enum.Parse(typeof(ActionType), parts[0]);
            action.param = parts.Length > 1 ? parts[1] : "";
            actions.Add(action);
        }
    }
}
