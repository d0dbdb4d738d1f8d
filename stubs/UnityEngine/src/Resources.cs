// Stands in for UnityEngine.Resources: loads from the client's Resources/ folder beside the build (Resources.root).
// A GameObject (or a component on one) comes from a placeholder prefab <path>.prefab (see Prefabs.cs); any other
// asset (Sprite, ...) from a blank placeholder file <path>.<any extension>, named after it; a TextAsset holds the
// file's text. Null where there is none.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        public static string root = Path.Combine(AppContext.BaseDirectory, "Resources");

        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            string file = Path.Combine(root, path);
            string name = Path.GetFileName(path);
            bool prefab = systemTypeInstance == typeof(GameObject) || typeof(Component).IsAssignableFrom(systemTypeInstance);
            string key = (prefab ? "prefab:" : systemTypeInstance.FullName + ":") + file;
            if (!loaded.TryGetValue(key, out Object asset) || asset == null)
            {
                asset = null;
                if (prefab && File.Exists(file + ".prefab"))
                    asset = Prefabs.Load(file + ".prefab", name);
                else if (!prefab && Directory.Exists(Path.GetDirectoryName(file))
                    && Directory.GetFiles(Path.GetDirectoryName(file), name + ".*").Length > 0)
                {
                    asset = (Object)Activator.CreateInstance(systemTypeInstance, true);
                    asset.name = name;
                    if (asset is TextAsset text)
                        text.text = File.ReadAllText(Directory.GetFiles(Path.GetDirectoryName(file), name + ".*")[0]);
                }
                if (asset == null)
                    return null;
                loaded[key] = asset;
            }
            if (asset is GameObject go && systemTypeInstance != typeof(GameObject))
                return go.GetComponent(systemTypeInstance);
            return asset;
        }

        // Forgets the loaded assets; the next Load reads them again.
        public static void UnloadUnusedAssets()
        {
            loaded.Clear();
        }
    }
}
