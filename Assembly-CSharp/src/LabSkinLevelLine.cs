using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A line in the list of skins that a lab gives: the header of a skin level, the lab level that gives skins up to
/// a higher one, or that the lab gives them all.
/// </summary>
public class LabSkinLevelLine : CachedRectTransform
{
    [SerializeField]
    private Text _text;

    /// <summary>
    /// With gettable false, the line says that a lab of labLevel gives skins up to skinLevel.
    /// </summary>
    public void Init(int skinLevel, int labLevel = 0, bool gettable = true)
    {
        if (gettable)
            _text.text = string.Format(LocalizerUtility.Localized("LabSkinLevel"), skinLevel);
        else
            _text.text = string.Format(LocalizerUtility.Localized("LabSkinNextLevel"), skinLevel, labLevel);
        Utility.SetActive(this, true);
    }

    public void InitMaxLevel()
    {
        _text.text = LocalizerUtility.Localized("LabSkinMaxLevel");
        Utility.SetActive(this, true);
    }
}
