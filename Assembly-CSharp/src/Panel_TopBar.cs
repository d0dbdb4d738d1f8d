using UnityEngine;

/// <summary>
/// The bar over the NGUI scenes that shows the player's gold and cash. Get is the one in the loaded
/// scene, or null.
/// </summary>
public class Panel_TopBar : MonoBehaviour
{
    private static Panel_TopBar _instance;
    public static Panel_TopBar Get()
    {
        return _instance;
    }

    [SerializeField] private UILabel _gold;
    [SerializeField] private UILabel _cash;

    void Awake()
    {
        _instance = this;
    }

    void OnDestroy()
    {
        if (_instance == this)
            _instance = null;
    }

    public void Reload()
    {
        sylefen.TPlayer player = Singleton<GameManager>.Get().myPlayer.tplayer;
        if (player == null || player.@private == null)
            return;
        _gold.text = player.@private.gameMoney.ToMoneyNum();
        _cash.text = player.@private.cashMoney.ToMoneyNum();
    }
}
