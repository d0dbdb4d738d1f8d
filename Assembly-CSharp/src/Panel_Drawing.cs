/*
 * Drawing-mode panel. The toggle button only sends a request, and the decorable flag and its
 * on-sprite change only when SetDecoratable is called. The submit button creates one submit panel
 * and reuses it.
 */
using UnityEngine;

public class Panel_Drawing : MonoBehaviour
{
    [SerializeField] private GameObject _onSprite;
    [SerializeField] private Panel_SubmitDrawing prefab;
    [SerializeField] private Panel_SubmitDrawing submitDrawingPanel;

    public bool decorable
    {
        get; private set;
    }

    public void OnClickTogleDecoratable()
    {
        ClientManager.SendPacket(sylefen.Packet.Type.DRAW_DECORATE_TOGLE, new sylefen.DrawingModeRequest{ type = 1 });
    }

    public void OnClickSubmit()
    {
        if (submitDrawingPanel == null)
        {
            // Created on the first click only, then placed on the game canvas at 80% scale and
            // centered; later clicks just reactivate it.
            submitDrawingPanel = Instantiate(prefab);
            submitDrawingPanel.transform.SetParent(Scene_Game.Get().canvas.transform);
            submitDrawingPanel.transform.localScale = Vector3.one * 0.8f;
            submitDrawingPanel.transform.localPosition = Vector3.zero;
        }
        Utility.SetActive(submitDrawingPanel, true);
    }

    public void SetDecoratable(bool decoratable)
    {
        decorable = decoratable;
        _onSprite.SetActive(decoratable);
    }
}
