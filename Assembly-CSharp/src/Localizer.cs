using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The client's strings, read from the strings file clientText.csv under Resources: one "key,text"
/// line each, the text being the rest of the line.
/// </summary>
public class Localizer
{
    private const string STRINGS_FILE = "clientText";

    private static Localizer _singleton;
    public static Localizer Get()
    {
        if (_singleton == null)
        {
            _singleton = new Localizer();
            _singleton.Initialize();
        }
        return _singleton;
    }

    private readonly Dictionary<string, string> _texts = new Dictionary<string, string>();

    /// <summary>
    /// (Re)reads the strings file, so a changed file is picked up.
    /// </summary>
    public void Initialize()
    {
        _texts.Clear();
        TextAsset file = Resources.Load<TextAsset>(STRINGS_FILE);
        if (file == null)
        {
            Utility.Log("No strings file " + STRINGS_FILE);
            return;
        }
        foreach (string line in file.text.Split('\n'))
        {
            int comma = line.IndexOf(',');
            if (comma <= 0)
                continue;
            _texts[line.Substring(0, comma)] = line.Substring(comma + 1).TrimEnd('\r').Replace("\\n", "\n");
        }
    }

    /// <summary>
    /// The folder of the chosen language's own art under Resources, as "Localizing/ENGLISH/".
    /// </summary>
    public static string LocalizingPath()
    {
        return "Localizing/" + Global.GlobalManager.Get().language + "/";
    }

    /// <summary>
    /// The text of key, or null when the file has none.
    /// </summary>
    public string Find(string key)
    {
        string text;
        return key != null && _texts.TryGetValue(key, out text) ? text : null;
    }
}

public static class LocalizerUtility
{
    /// <summary>
    /// The text of key; a key that the strings file lacks comes back as itself.
    /// </summary>
    public static string Localized(string key)
    {
        return Localizer.Get().Find(key) ?? key;
    }

    public static string L(string key)
    {
        return Localized(key);
    }
}
