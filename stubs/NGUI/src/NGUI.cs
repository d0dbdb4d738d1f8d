// Stands in for NGUI (global namespace): the widgets keep what the scripts set on them (label text, sprite name,
// progress value, width, enabled); a tween moves its object from `from` to `to` over `duration` while it is enabled;
// NGUITools.AddChild puts a copy of a prefab under a parent; panels keep their depth, roots their heights, inputs
// their typed value.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public int width = 100;

    // Without atlases there is no sprite size to take, so the widget keeps its size.
    public virtual void MakePixelPerfect()
    {
    }
}

public class UILabel : UIWidget
{
    [SerializeField]
    private string _text = "";

    public string text
    {
        get { return _text; }
        set { _text = value; }
    }
}

public class UISprite : UIWidget
{
    [SerializeField]
    private string _spriteName = "";

    public string spriteName
    {
        get { return _spriteName; }
        set { _spriteName = value; }
    }
}

// A button; a disabled one takes no clicks.
public class UIButton : MonoBehaviour
{
    public bool isEnabled = true;
}

public class UIProgressBar : MonoBehaviour
{
    [SerializeField]
    private float _value;

    public float value
    {
        get { return _value; }
        set { _value = Clamp01(value); }
    }

    static float Clamp01(float v)
    {
        return v < 0 ? 0 : v > 1 ? 1 : v;
    }
}

public abstract class UITweener : MonoBehaviour
{
    public float duration = 1f;

    private float _factor;

    void Update()
    {
        _factor = duration > 0 ? System.Math.Min(1f, _factor + Time.deltaTime / duration) : 1f;
        OnUpdate(_factor);
    }

    protected abstract void OnUpdate(float factor);
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor)
    {
        transform.localPosition = new Vector3(from.x + (to.x - from.x) * factor, from.y + (to.y - from.y) * factor,
            from.z + (to.z - from.z) * factor);
    }
}

public static class NGUITools
{
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject child = Object.Instantiate(prefab);
        child.name = prefab.name;
        child.transform.SetParent(parent.transform);
        child.transform.localPosition = Vector3.zero;
        child.transform.localScale = Vector3.one;
        return child;
    }
}

// A panel draws its widgets; panels of a higher depth are drawn over the others.
public class UIPanel : MonoBehaviour
{
    public int depth;
}

// The root of an NGUI layout: the screen heights it fits its content to.
public class UIRoot : MonoBehaviour
{
    public int manualHeight = 720;
    public int maximumHeight = 1536;
}

// A text field; value is what was typed (the host sets it as a player would type).
public class UIInput : MonoBehaviour
{
    public string value = "";
}
