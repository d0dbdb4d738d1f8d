using UnityEngine;

/// <summary>
/// A message with no button (loading), an OK button, or yes and no buttons. A press hides the alert,
/// then calls the button's callback with the result: 1 for OK and yes, 0 for no.
/// </summary>
public class Panel_Alert : MonoBehaviour
{
    public enum ButtonType
    {
        NONE,
        OKAY,
        YES_NO,
    }

    public delegate void Callback(Panel_Alert alert, int result);

    /// <summary>
    /// The depth that puts an alert over every panel of the scene (UGUI canvases included).
    /// </summary>
    private const int FRONT_LAYER_DEPTH = 1000;

    [SerializeField] private UIPanel _panel;
    [SerializeField] private UILabel _text;
    [SerializeField] private GameObject _okayButton;
    [SerializeField] private GameObject _yesButton;
    [SerializeField] private GameObject _noButton;
    [SerializeField] private UILabel _yesText;
    [SerializeField] private UILabel _noText;

    private ButtonType _buttonType;
    private Callback _trueCallback;
    private Callback _falseCallback;

    public ButtonType buttonType
    {
        get { return _buttonType; }
    }

    public string text
    {
        get { return _text.text; }
    }

    public void Show(string text, ButtonType buttonType, string trueText, string falseText, Callback trueCallback, Callback falseCallback)
    {
        _text.text = text;
        _buttonType = buttonType;
        _trueCallback = trueCallback;
        _falseCallback = falseCallback;
        _okayButton.SetActive(buttonType == ButtonType.OKAY);
        _yesButton.SetActive(buttonType == ButtonType.YES_NO);
        _noButton.SetActive(buttonType == ButtonType.YES_NO);
        _yesText.text = trueText ?? LocalizerUtility.Localized("Yes");
        _noText.text = falseText ?? LocalizerUtility.Localized("No");
    }

    /// <summary>
    /// The OK or the yes button.
    /// </summary>
    public void OnClickTrue()
    {
        hide();
        if (_trueCallback != null)
            _trueCallback(this, 1);
    }

    public void OnClickFalse()
    {
        hide();
        if (_falseCallback != null)
            _falseCallback(this, 0);
    }

    public void hide()
    {
        Singleton<PopupManager>.Get().Closed(this);
        gameObject.SetActive(false);
        Destroy(gameObject);
    }

    public void SetFrontLayer()
    {
        _panel.depth = FRONT_LAYER_DEPTH;
    }
}
