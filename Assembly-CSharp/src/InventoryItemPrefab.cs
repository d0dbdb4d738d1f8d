using UnityEngine;

/// <summary>
/// An item's icon and amount in a row of the single story's items (the revive items, the other items held).
/// </summary>
public class InventoryItemPrefab : MonoBehaviour
{
    public UISprite icon;
    public UILabel amount;

    [HideInInspector]
    public int itemID;

    public void SetAmountText(int amount)
    {
        this.amount.text = amount.ToString();
    }

    /// <summary>
    /// The amount as the saved game shows it; format writes it "x3".
    /// </summary>
    public void SetLoadDataAmountText(int amount, bool format)
    {
        this.amount.text = format ? "x" + amount : amount.ToString();
    }
}
