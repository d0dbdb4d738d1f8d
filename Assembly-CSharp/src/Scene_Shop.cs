using UnityEngine;

/// <summary>
/// The shop. Opening it starts the store (UnityIAPManager starts when first used), so that its products, and a
/// purchase that an earlier session left unconfirmed, are ready.
/// </summary>
public class Scene_Shop : Scene_Base
{
    [SerializeField] private Panel_TopBar _topBar;

    public override void Start()
    {
        base.Start();
        UnityIAPManager.Get();
    }

    /// <summary>
    /// After a purchase, the shop's open popups show the new player. The shop of this build holds no popup that
    /// shows the player (the top bar is refreshed on its own), so nothing more is redrawn.
    /// </summary>
    public void RefreshPopups()
    {
    }
}
