using sylefen;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A player standing on a result's podium: the player's name, and the highlight that marks the
/// signed-in player.
/// </summary>
public class SkinGameView : MonoBehaviour
{
    [SerializeField] private Text _name;
    [SerializeField] private GameObject _highLight;

    public TPlayer player { get; private set; }

    public void Init(TPlayer player)
    {
        this.player = player;
        _name.text = player.@public.name;
        _highLight.SetActive(player.id == GameManager.Get().myPlayer.id);
    }

    /// <summary>
    /// The highlight's scale across and up.
    /// </summary>
    public void SetHighLightScale(float x, float y)
    {
        _highLight.transform.localScale = new Vector3(x, y, 1);
    }
}
