using UnityEngine.UI;

/// <summary>
/// The bar over the UGUI scenes that shows the player's gold and cash. Get is the one in the loaded
/// scene, or null.
/// </summary>
public class Topbar : UnityEngine.MonoBehaviour
{
    private static Topbar _instance;
    public static Topbar Get()
    {
        return _instance;
    }

    [UnityEngine.SerializeField] private Text _gold;
    [UnityEngine.SerializeField] private Text _cash;

    void Awake()
    {
        _instance = this;
    }

    void OnDestroy()
    {
        if (_instance == this)
            _instance = null;
    }

    public void RefreshMoney()
    {
        sylefen.TPlayer player = Singleton<GameManager>.Get().myPlayer.tplayer;
        if (player == null || player.@private == null)
            return;
        _gold.text = player.@private.gameMoney.ToMoneyNum();
        _cash.text = player.@private.cashMoney.ToMoneyNum();
    }
}
