// Part of the engine stand-in: sets a new component's serialized references as a wired prefab would have them.
// Each [SerializeField] or public field of a component or GameObject type that is still null gets the child object
// named after the field (made if there is none, with that component added if it lacks it); a field whose type is
// a component being wired further up refers to that one; an asset field (Sprite, ...) gets a blank asset named
// after the field; a null array or list becomes empty. Fields declared by the engine stand-in itself, and public
// fields marked [HideInInspector], are left alone.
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
                    if (f.GetValue(component) == null && !f.IsDefined(typeof(HideInInspector)))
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
                return Array.CreateInstance(type.GetElementType(), 0);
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
                Transform child = Child(owner, field.Name, typeof(EventSystems.UIBehaviour).IsAssignableFrom(type));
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

        static Transform Child(Component owner, string name, bool ui)
        {
            foreach (Transform existing in owner.transform.children)
                if (existing.name == name)
                    return existing;
            bool rect = ui || owner.transform is RectTransform;
            GameObject child = new GameObject(name, rect ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
            child.transform.SetParent(owner.transform);
            return child.transform;
        }
    }
}
