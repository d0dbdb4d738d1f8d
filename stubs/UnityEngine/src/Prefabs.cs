// Part of the engine stand-in: copies of objects (Instantiate) and the placeholder prefabs under Resources/.
// A placeholder prefab is a JSON file <name>.prefab: {"active": true, "components": ["Animator", ...],
// "children": [{"name": "...", "active": ..., "components": [...], "children": [...]}], "fields": {"_role": 1}}; every
// key may be left out. "fields" sets its components' serialized fields of those names; a null leaves a reference empty;
// a name gives an array the children of that name (so one child may stand in several arrays).
// Components are named by class (namespace optional); listing RectTransform gives the object a RectTransform.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    internal static class Prefabs
    {
        // True while an asset (a loaded prefab) is built: its objects are not in the scene and get no messages.
        internal static bool building;

        public static Object Clone(Object original)
        {
            // A null original has no check here and ends in a NullReferenceException once copying
            // starts, and a destroyed one is still copied, whereas Unity's Instantiate throws an
            // ArgumentException for either.
            GameObject source = original is Component c ? c.gameObject : (GameObject)original;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            bool deferred = Engine.deferAwake, wasBuilding = building;
            Engine.deferAwake = true;
            building = false;
            GameObject copy;
            try
            {
                copy = CopyTree(source, null, map);
                foreach (KeyValuePair<Object, Object> pair in map)
                    if (pair.Key is Component)
                        foreach (FieldInfo f in Wiring.SerializedFields(pair.Key.GetType(), true))
                            f.SetValue(pair.Value, Remap(f.GetValue(pair.Key), map));
            }
            finally
            {
                Engine.deferAwake = deferred;
                building = wasBuilding;
            }
            copy.name = source.name + "(Clone)";
            if (!deferred)
                Engine.AwakenTree(copy);
            return map[original];
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(source.name, source.transform is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
            copy.SetActiveSilently(source.activeSelf);
            copy.transform.SetParent(parent);
            map[source] = copy;
            map[source.transform] = copy.transform;
            foreach (Component component in source.components)
            {
                if (component is Transform || component.destroyed)
                    continue;
                Component c = (Component)Activator.CreateInstance(component.GetType(), true);
                copy.Attach(c);
                map[component] = c;
                Engine.Added(c);
            }
            foreach (Transform child in source.transform.children)
                if (!child.destroyed)
                    CopyTree(child.gameObject, copy.transform, map);
            return copy;
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o)
                return map.TryGetValue(o, out Object copy) ? copy : o;
            if (value is Array array)
            {
                Array result = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                    result.SetValue(Remap(array.GetValue(i), map), i);
                return result;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                IList result = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list)
                    result.Add(Remap(item, map));
                return result;
            }
            return value;
        }

        public static GameObject Load(string file, string name)
        {
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file)))
            {
                building = true;
                try
                {
                    return Build(doc.RootElement, name, null);
                }
                finally
                {
                    building = false;
                }
            }
        }

        static GameObject Build(JsonElement node, string name, Transform parent)
        {
            List<string> components = new List<string>();
            if (node.TryGetProperty("components", out JsonElement list))
                foreach (JsonElement e in list.EnumerateArray())
                    components.Add(e.GetString());
            if (node.TryGetProperty("name", out JsonElement n))
                name = n.GetString();
            GameObject go = new GameObject(name, components.Contains("RectTransform") ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
            if (node.TryGetProperty("active", out JsonElement active))
                go.SetActiveSilently(active.GetBoolean());
            go.transform.SetParent(parent);
            if (node.TryGetProperty("children", out JsonElement children))
                foreach (JsonElement child in children.EnumerateArray())
                    Build(child, "GameObject", go.transform);
            bool hasFields = node.TryGetProperty("fields", out JsonElement fields);
            if (hasFields)
            {
                go.unwired = new List<string>();
                foreach (JsonProperty field in fields.EnumerateObject())
                    if (field.Value.ValueKind == JsonValueKind.Null)
                        go.unwired.Add(field.Name);
            }
            foreach (string component in components)
            {
                Type type = TypeFinder.Find(component);
                if (type == null)
                    Debug.LogError("The prefab " + name + " names a missing script: " + component);
                else
                {
                    Component c = go.AddComponent(type);
                    foreach (FieldInfo f in Wiring.SerializedFields(type, true))
                        if (hasFields && fields.TryGetProperty(f.Name, out JsonElement value) && value.ValueKind != JsonValueKind.Null)
                            f.SetValue(c, f.FieldType.IsArray && value.ValueKind == JsonValueKind.String
                                ? Wiring.Children(c, value.GetString(), f.FieldType.GetElementType())
                                : JsonSerializer.Deserialize(value.GetRawText(), f.FieldType));
                }
            }
            return go;
        }
    }

    internal static class TypeFinder
    {
        static readonly Dictionary<string, Type> cache = new Dictionary<string, Type>();

        // The component class of that name (full, or without its namespace) among the loaded assemblies.
        public static Type Find(string name)
        {
            if (cache.TryGetValue(name, out Type found) && found != null)
                return found;
            foreach (Assembly assembly in Assemblies())
                foreach (Type t in Types(assembly))
                    if ((t.FullName == name || t.Name == name) && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract)
                        return cache[name] = t;
            return null;
        }

        static IEnumerable<Assembly> Assemblies()
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                yield return a;
            Assembly entry = Assembly.GetEntryAssembly();
            if (entry != null)
                foreach (AssemblyName reference in entry.GetReferencedAssemblies())
                    yield return Assembly.Load(reference);
        }

        static Type[] Types(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return Array.FindAll(e.Types, t => t != null);
            }
        }
    }
}
