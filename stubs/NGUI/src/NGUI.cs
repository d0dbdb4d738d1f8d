// Stands in for NGUI (global namespace): the widgets keep what the scripts set on them (label text, sprite name,
// texture, progress value, alpha, width, enabled); a tween moves (scales, fades) its object from `from` to `to` over `duration`
// while it is enabled, ResetToBeginning puts it back at `from` and PlayForward enables it;
// NGUITools.AddChild puts a copy of a prefab under a parent; panels keep their depth, roots their heights, inputs
// their typed value.
// Widgets also keep their depth, alpha and size; TweenAlpha fades a widget (ResetToBeginning starts a tween over,
// PlayForward enables it); NGUITools.AddChild<T> puts a new object carrying T under a parent.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    // Widgets of a higher depth are drawn over the others.
    public int depth;
    public float alpha = 1f;
    public int width = 100;
    public int height = 100;

    public void SetDimensions(int w, int h)
    {
        width = w;
        height = h;
    }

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

// A widget that draws a Unity sprite.
public class UI2DSprite : UIWidget
{
    public Sprite sprite2D;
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

public class UITexture : UIWidget
{
    public Texture mainTexture;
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

    public void ResetToBeginning()
    {
        _factor = 0f;
        OnUpdate(0f);
    }

    public void PlayForward()
    {
        enabled = true;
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

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void OnUpdate(float factor)
    {
        transform.localScale = new Vector3(from.x + (to.x - from.x) * factor, from.y + (to.y - from.y) * factor,
            from.z + (to.z - from.z) * factor);
    }
}

// Fades the widget on its object from the alpha `from` to `to` (value: the alpha now).
public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;
    public float value = 1f;

    protected override void OnUpdate(float factor)
    {
        value = from + (to - from) * factor;
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null)
            widget.alpha = value;
    }
}

public static class NGUITools
{
    // A new object named after T under the parent, carrying T.
    public static T AddChild<T>(GameObject parent) where T : Component
    {
        GameObject child = new GameObject(typeof(T).Name);
        child.transform.SetParent(parent.transform);
        return child.AddComponent<T>();
    }

    // Takes the object out of its parent at once; it is destroyed at the end of the frame.
    public static void Destroy(Object obj)
    {
        if (obj is GameObject go)
            go.transform.parent = null;
        Object.Destroy(obj);
    }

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
    public float alpha = 1f;
}

// A button drawn with sprites; a click sends OnClick to its object's scripts (the host calls it as a click would).
public class UIImageButton : MonoBehaviour
{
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
