// Stands in for the TypeTextComponent script: types a Text's string out one character every `speed` seconds of
// host time, can be skipped to show it whole, and calls the completion callback once when the whole text shows.
using UnityEngine;
using UnityEngine.UI;

public class TypeTextComponent : MonoBehaviour
{
    public delegate void OnComplete();

    private Text _label;
    private string _text = "";
    private float _speed;
    private float _elapsed;
    private bool _typing;
    private OnComplete _onComplete;

    public void SetText(string text, float speed)
    {
        _label = GetComponent<Text>();
        _text = text ?? "";
        _speed = speed;
        _elapsed = 0;
        _typing = true;
        _label.text = "";
    }

    public void SetOnComplete(OnComplete onComplete)
    {
        _onComplete = onComplete;
    }

    public bool IsSkippable()
    {
        return _typing;
    }

    public void SkipTypeText()
    {
        if (_typing)
            Complete();
    }

    void Update()
    {
        if (!_typing)
            return;
        _elapsed += Time.deltaTime;
        int shown = _speed > 0 ? (int)(_elapsed / _speed) : _text.Length;
        if (shown >= _text.Length)
            Complete();
        else
            _label.text = _text.Substring(0, shown);
    }

    void Complete()
    {
        _typing = false;
        _label.text = _text;
        if (_onComplete != null)
            _onComplete();
    }
}
