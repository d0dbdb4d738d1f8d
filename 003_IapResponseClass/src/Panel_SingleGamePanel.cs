using UnityEngine;

/// <summary>
/// The single game menu over the game scene.
/// </summary>
public class Panel_SingleGamePanel : MonoBehaviour
{
    public void OnClose()
    {
        gameObject.SetActive(false);
    }
}
