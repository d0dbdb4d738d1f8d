using UnityEngine;

/// <summary>
/// The actions that a player on the result's podium may play there, a list over the result.
/// </summary>
public class Popup_ResultActionList : MonoBehaviour
{
    public bool CanAction()
    {
        return !gameObject.activeSelf;
    }

    public void Open()
    {
        gameObject.SetActive(true);
    }
}
