// Part of the engine stand-in: sets a new component's serialized references as a wired prefab would have them.
// Each [SerializeField] or public field of a component or GameObject type that is still null gets the child object
// named after the field (if there is none: a copy of the placeholder prefab Resources/<component type>.prefab where
// there is one, else a new object; with that component added if it lacks it); a field whose type is a component
// being wired further up refers to that one; an asset field (Sprite, ...) gets a blank asset named after the field;
// a null array gets the children named after the field, in order (empty where there are none); a list becomes empty. Fields declared by the engine stand-in itself, and public
// fields marked [HideInInspector] or that the prefab leaves empty, are left alone.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Wiring
    {
        static readonly List<Component> chain = new List<Component>();

        public static IEnumerable<FieldInfo> SerializedFields(Type type, bool engineToo)
        {
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                if (!engineToo && t.Assembly == typeof(Object).Assembly)
                    yield break;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsInitOnly && !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField))))
                        yield return f;
            }
        }

        public static void Wire(Component component)
        {
            chain.Add(component);
            bool building = Prefabs.building;
            Prefabs.building = component.gameObject.isAsset;
            try
            {
                foreach (FieldInfo f in SerializedFields(component.GetType(), false))
                {
                    if (f.GetValue(component) == null && !f.IsDefined(typeof(HideInInspector))
                        && (component.gameObject.unwired == null || !component.gameObject.unwired.Contains(f.Name)))
                    {
                        object value = Value(component, f);
                        if (value != null)
                            f.SetValue(component, value);
                    }
                }
            }
            finally
            {
                Prefabs.building = building;
                chain.RemoveAt(chain.Count - 1);
            }
        }

        static object Value(Component owner, FieldInfo field)
        {
            Type type = field.FieldType;
            if (type.IsArray)
                return Children(owner, field.Name, type.GetElementType());
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                return Activator.CreateInstance(type);
            if (type == typeof(GameObject))
                return Child(owner, field.Name, false).gameObject;
            if (typeof(Component).IsAssignableFrom(type))
            {
                for (int i = chain.Count - 1; i >= 0; i--)
                    if (type.IsInstanceOfType(chain[i]))
                        return chain[i];
                if (type.IsAbstract)
                    return null;
                Transform child = Existing(owner, field.Name) ?? FromPrefab(owner, field.Name, type)
                    ?? Child(owner, field.Name, typeof(EventSystems.UIBehaviour).IsAssignableFrom(type));
                return child.gameObject.GetComponent(type) ?? child.gameObject.AddComponent(type);
            }
            if (typeof(Object).IsAssignableFrom(type) && !type.IsAbstract)
            {
                Object asset = (Object)Activator.CreateInstance(type, true);
                asset.name = field.Name;
                return asset;
            }
            return null;
        }

        internal static Array Children(Component owner, string name, Type element)
        {
            List<object> items = new List<object>();
            if (element == typeof(GameObject) || typeof(Component).IsAssignableFrom(element))
                foreach (Transform child in owner.transform.children)
                    if (child.name == name)
                        items.Add(element == typeof(GameObject) ? child.gameObject
                            : (object)(child.gameObject.GetComponent(element) ?? child.gameObject.AddComponent(element)));
            Array array = Array.CreateInstance(element, items.Count);
            for (int i = 0; i < items.Count; i++)
                array.SetValue(items[i], i);
            return array;
        }

        static Transform Existing(Component owner, string name)
        {
            foreach (Transform existing in owner.transform.children)
                if (existing.name == name)
                    return existing;
            return null;
        }

        // A scene object's copy of the component type's placeholder prefab, if it has one.
        static Transform FromPrefab(Component owner, string name, Type type)
        {
            if (owner.gameObject.isAsset || !(Resources.Load(type.Name, type) is Component prefab))
                return null;
            Component copy = Object.Instantiate(prefab);
            copy.gameObject.name = name;
            copy.transform.SetParent(owner.transform);
            return copy.transform;
        }

        static Transform Child(Component owner, string name, bool ui)
        {
            Transform existing = Existing(owner, name);
            if (existing != null)
                return existing;
            bool rect = ui || owner.transform is RectTransform;
            GameObject child = new GameObject(name, rect ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
            child.transform.SetParent(owner.transform);
            return child.transform;
        }
    }
}
