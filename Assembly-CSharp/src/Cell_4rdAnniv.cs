using UnityEngine;

/// <summary>
/// One set of the anniversary event: its total and the player's own entries; a tap opens its entry popup.
/// The cells stand in set order under their panel, the first being set 1.
/// </summary>
public class Cell_4rdAnniv : MonoBehaviour
{
    [SerializeField] private UILabel _totalCount;
    [SerializeField] private UILabel _myCount;

    private Panel_4rdAnniv _panel;

    public void Init(Panel_4rdAnniv panel, int totalCount, int myCount)
    {
        _panel = panel;
        _totalCount.text = totalCount.ToString();
        _myCount.text = myCount.ToString();
    }

    public void OnClick()
    {
        int type = 1;
        foreach (Transform sibling in transform.parent)
        {
            if (sibling == transform)
                break;
            if (sibling.GetComponent<Cell_4rdAnniv>() != null)
                type++;
        }
        _panel.OpenEntryPopup(type, _totalCount.text, _myCount.text);
    }
}
