using UnityEngine;

/// <summary>
/// A tab of a popup: the popup's type and the tab's place among its tabs, and whether it is the one selected.
/// </summary>
public class Panel_Tab : MonoBehaviour
{
    public PopupManager.Type popupType;
    public int index;
    public bool selected;

    public void Initialize(PopupManager.Type type, int index)
    {
        popupType = type;
        this.index = index;
    }

    public void SelectBtn()
    {
        selected = true;
    }

    public void DeselectBtn()
    {
        selected = false;
    }
}
