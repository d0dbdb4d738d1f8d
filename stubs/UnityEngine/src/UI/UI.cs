// Stands in for the engine's UI (UnityEngine.UI, UnityEngine.EventSystems.UIBehaviour): the components keep what the
// scripts set on them (text, color, sprite, fill, sizes, font size, ticks, typed text); Button.onClick is raised by the host's click.
using UnityEngine.Events;

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour
    {
    }
}

namespace UnityEngine.UI
{
    public class Graphic : EventSystems.UIBehaviour
    {
        [SerializeField]
        private Color _color = Color.white;

        public virtual Color color
        {
            get { return _color; }
            set { _color = value; }
        }

        public RectTransform rectTransform
        {
            get { return (RectTransform)transform; }
        }
    }

    public class Text : Graphic
    {
        [SerializeField]
        private string _text = "";

        public virtual string text
        {
            get { return _text; }
            set { _text = value; }
        }

        [SerializeField]
        private int _fontSize = 14;

        public int fontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; }
        }

        // Without fonts, each character is taken as half the font size wide.
        public float preferredWidth
        {
            get { return _text.Length * _fontSize / 2f; }
        }
    }

    public class Image : Graphic
    {
        [SerializeField]
        private Sprite _sprite;

        public Sprite sprite
        {
            get { return _sprite; }
            set { _sprite = value; }
        }

        [SerializeField]
        private float _fillAmount = 1;

        public float fillAmount
        {
            get { return _fillAmount; }
            set { _fillAmount = value < 0 ? 0 : value > 1 ? 1 : value; }
        }
    }

    public class RawImage : Graphic
    {
        [SerializeField]
        private Texture _texture;

        public Texture texture
        {
            get { return _texture; }
            set { _texture = value; }
        }
    }

    public class Selectable : EventSystems.UIBehaviour
    {
        [SerializeField]
        private bool _interactable = true;

        public bool interactable
        {
            get { return _interactable; }
            set { _interactable = value; }
        }
    }

    // The host ticks a toggle by setting isOn, as a click would.
    public class Toggle : Selectable
    {
        [SerializeField]
        private bool _isOn;

        public bool isOn
        {
            get { return _isOn; }
            set { _isOn = value; }
        }
    }

    // The host types into a field by setting text.
    public class InputField : Selectable
    {
        [SerializeField]
        private string _text = "";

        public string text
        {
            get { return _text; }
            set { _text = value ?? ""; }
        }
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        private ButtonClickedEvent _onClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick
        {
            get { return _onClick; }
            set { _onClick = value; }
        }

        // The button's target graphic: the Image on its object.
        public Image image
        {
            get { return GetComponent<Image>(); }
        }
    }

    public class ScrollRect : EventSystems.UIBehaviour
    {
    }

    public class LayoutGroup : EventSystems.UIBehaviour
    {
    }

    public class GridLayoutGroup : LayoutGroup
    {
        [SerializeField]
        private Vector2 _cellSize = new Vector2(100, 100);

        public Vector2 cellSize
        {
            get { return _cellSize; }
            set { _cellSize = value; }
        }
    }
}
