using UnityEngine;

/// <summary>
/// The NPC dialog box of the game scene: the client-side dialog that it shows, its index and text,
/// and whether the player closes it (a dialog that a map object opens) rather than the script that
/// opened it.
/// </summary>
public class NpcDialog : MonoBehaviour
{
    public int dialogIndex = -1;
    public string text;
    public bool closable;

    public void ShowClientDialog(int index, bool closable = false)
    {
        dialogIndex = index;
        text = LocalizerUtility.Localized("CLIENT_DIALOG_" + index);
        this.closable = closable;
        gameObject.SetActive(true);
    }
}
