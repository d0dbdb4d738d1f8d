// Stands in for UnityEngine.GameObject: the object that carries components, its active state and its place in the tree.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool isAsset;
        internal bool keepOnLoad;
        // Reference fields that its prefab leaves empty: wiring passes them over.
        internal List<string> unwired;
        private bool _activeSelf = true;
        private Transform _transform;

        // The host's way to build an object: listing RectTransform gives it a RectTransform.
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            isAsset = Prefabs.building;
            if (!isAsset)
                Engine.objects.Add(this);
            _transform = Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform();
            Attach(_transform);
            foreach (Type type in components)
                if (!typeof(Transform).IsAssignableFrom(type))
                    AddComponent(type);
        }

        public Transform transform { get { return _transform; } }

        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return _activeSelf; } }

        public bool activeInHierarchy
        {
            get { return _activeSelf && (_transform.parent == null || _transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (_activeSelf != value)
                Engine.ChangeActivation(this, () => _activeSelf = value);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type))
            {
                if (type == typeof(RectTransform) && !(_transform is RectTransform))
                    ReplaceTransform(new RectTransform());
                return _transform;
            }
            // UI components live on a RectTransform, as in the engine.
            if (typeof(EventSystems.UIBehaviour).IsAssignableFrom(type) && !(_transform is RectTransform))
                ReplaceTransform(new RectTransform());
            Component component = (Component)Activator.CreateInstance(type, true);
            Attach(component);
            Wiring.Wire(component);
            Engine.Added(component);
            return component;
        }

        /// <summary>
        /// Only Component types can be looked up here, while Unity's GetComponent&lt;T&gt; also
        /// accepts interfaces.
        /// </summary>
        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
                if (c is T t && !c.destroyed)
                    return t;
            return null;
        }

        internal Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c) && !c.destroyed)
                    return c;
            return null;
        }

        internal void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        internal void SetActiveSilently(bool value)
        {
            _activeSelf = value;
        }

        // This object and every object under it, parents first.
        internal List<GameObject> Subtree()
        {
            List<GameObject> list = new List<GameObject>();
            Collect(list);
            return list;
        }

        void Collect(List<GameObject> list)
        {
            list.Add(this);
            foreach (Transform child in _transform.children)
                child.gameObject.Collect(list);
        }

        void ReplaceTransform(Transform replacement)
        {
            replacement.CopyFrom(_transform);
            components[components.IndexOf(_transform)] = replacement;
            replacement.gameObject = this;
            _transform = replacement;
        }
    }
}
