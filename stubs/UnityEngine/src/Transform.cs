// Stands in for UnityEngine.Transform and UnityEngine.RectTransform: an object's place in the tree, its local position
// rotation and scale, and (RectTransform) its UI size.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform _parent;

        [SerializeField]
        private Vector3 _localPosition;
        [SerializeField]
        private Vector3 _localScale = Vector3.one;
        [SerializeField]
        private Quaternion _localRotation = Quaternion.identity;

        public Transform parent
        {
            get { return _parent; }
            set { SetParent(value); }
        }

        public Vector3 localPosition
        {
            get { return _localPosition; }
            set { _localPosition = value; }
        }

        // The position in the world: the parents' positions added up (their rotation and scale aside).
        public Vector3 position
        {
            get { return _parent == null ? _localPosition : _parent.position + _localPosition; }
            set { _localPosition = _parent == null ? value : value - _parent.position; }
        }

        public Quaternion localRotation
        {
            get { return _localRotation; }
            set { _localRotation = value; }
        }

        public Vector3 localScale
        {
            get { return _localScale; }
            set { _localScale = value; }
        }

        public void SetParent(Transform parent)
        {
            if (_parent == parent)
                return;
            Engine.ChangeActivation(gameObject, () =>
            {
                if (_parent != null)
                    _parent.children.Remove(this);
                _parent = parent;
                if (parent != null)
                    parent.children.Add(this);
            });
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        // The order among the parent's children is the drawing order: the last is drawn on top. Moves this transform
        // to that place among its parent's children.
        public void SetSiblingIndex(int index)
        {
            if (_parent == null)
                return;
            _parent.children.Remove(this);
            _parent.children.Insert(index, this);
        }

        public void SetAsFirstSibling()
        {
            SetSiblingIndex(0);
        }

        public void SetAsLastSibling()
        {
            if (_parent == null)
                return;
            _parent.children.Remove(this);
            _parent.children.Add(this);
        }

        internal Transform Root()
        {
            return _parent == null ? this : _parent.Root();
        }

        // Walks a copy of the children, so a child destroyed or moved during the walk does not break it.
        public IEnumerator GetEnumerator()
        {
            return children.ToArray().GetEnumerator();
        }

        internal void CopyFrom(Transform other)
        {
            _localPosition = other._localPosition;
            _localScale = other._localScale;
            _localRotation = other._localRotation;
            _parent = other._parent;
            if (_parent != null)
                _parent.children[_parent.children.IndexOf(other)] = this;
            children.AddRange(other.children);
            foreach (Transform child in children)
                child._parent = this;
        }
    }

    public sealed class RectTransform : Transform
    {
        [SerializeField]
        private Vector2 _sizeDelta;

        public Vector2 sizeDelta
        {
            get { return _sizeDelta; }
            set { _sizeDelta = value; }
        }

        [SerializeField]
        private Vector2 _offsetMax;

        public Vector2 offsetMax
        {
            get { return _offsetMax; }
            set { _offsetMax = value; }
        }

        [SerializeField]
        private Vector2 _anchoredPosition;

        public Vector2 anchoredPosition
        {
            get { return _anchoredPosition; }
            set { _anchoredPosition = value; }
        }
    }
}
