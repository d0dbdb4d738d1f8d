using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A skin in the list of skins that a lab gives.
/// </summary>
public class LabSkinCell : CachedRectTransform
{
    [SerializeField]
    private Text _name;

    public void Init(ResourceItem skin)
    {
        _name.text = Utility.ToUguiFormat(skin.fullName);
        Utility.SetActive(this, true);
    }
}
