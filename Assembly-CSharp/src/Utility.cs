using System;
using System.Collections;
using System.Globalization;
using ProtoBuf;
using sylefen;
using UnityEngine;

public static class Utility
{
    private static CoroutineHost _coroutineHost;

    /// <summary>
    /// Shows or hides the component's object; a missing component is passed over.
    /// </summary>
    public static void SetActive(Component component, bool active)
    {
        if (component == null)
            return;
        component.gameObject.SetActive(active);
    }

    public static bool IsActive(Component component)
    {
        return component != null && component.gameObject.activeSelf;
    }

    public static bool IsActive(GameObject gameObject)
    {
        return gameObject != null && gameObject.activeSelf;
    }

    public static bool IsNullOrEmpty(string s)
    {
        return string.IsNullOrEmpty(s);
    }

    /// <summary>
    /// Runs a coroutine for code that is not a MonoBehaviour, on a host object made when first needed (again after a
    /// scene change has destroyed it).
    /// </summary>
    public static Coroutine StartCoroutine(IEnumerator routine)
    {
        if (_coroutineHost == null)
            _coroutineHost = new GameObject("Utility").AddComponent<CoroutineHost>();
        return _coroutineHost.StartCoroutine(routine);
    }

    /// <summary>
    /// Runs action after seconds (of the host's time).
    /// </summary>
    public static void DoAfterSecond(Action action, float seconds)
    {
        StartCoroutine(After(action, seconds));
    }

    private static IEnumerator After(Action action, float seconds)
    {
        yield return new WaitForSeconds(seconds);
        action();
    }

    /// <summary>
    /// Money and other large counts with thousands separators: 1234567 gives "1,234,567".
    /// </summary>
    public static string ToMoneyNum(this int value)
    {
        return value.ToString("#,0", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The precompiled model that writes and reads every packet.
    /// </summary>
    public static readonly SyleFenSerializer serializer = new SyleFenSerializer();

    /// <summary>
    /// Milliseconds between the server's clock and this one, taken at login.
    /// </summary>
    public static long serverTimeOffset;

    public static void Log(object message)
    {
        Debug.Log(message);
    }

    /// <summary>
    /// Puts the message into the packet as its extension field numbered (int)packet.type, written by
    /// SyleFenSerializer.
    /// </summary>
    public static void AppendValue(Packet packet, IExtensible value)
    {
        Extensible.AppendValue(Utility.serializer, packet, (int)packet.type, DataFormat.Default, value);
    }

    /// <summary>
    /// The message that the packet carries in its extension field numbered (int)packet.type, or null.
    /// </summary>
    public static T GetExtensible<T>(Packet packet) where T : class, IExtensible
    {
        object value;
        Extensible.TryGetValue(Utility.serializer, typeof(T), packet, (int)packet.type, DataFormat.Default, false, out value);
        return value as T;
    }

    /// <summary>
    /// The longest nickname: 16 columns, where a Hangul or other wide (CJK) letter takes two, so 8 Korean letters
    /// or 16 Latin ones.
    /// </summary>
    public const int MAX_NICKNAME_WIDTH = 16;

    public static bool IsTooLongNickname(string nickname)
    {
        int width = 0;
        foreach (char c in nickname)
        {
            width += c >= '\u1100' ? 2 : 1;
        }
        return width > MAX_NICKNAME_WIDTH;
    }

    public static bool IsNetworkReachable()
    {
        return Application.internetReachability != NetworkReachability.NotReachable;
    }

    /// <summary>
    /// The server's time now, in milliseconds since 1970 (UTC).
    /// </summary>
    public static long GetNowTimeInServer()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + serverTimeOffset;
    }

    /// <summary>
    /// Makes NGUI show the text as written: an opening bracket would start a markup tag, so each becomes "[[]".
    /// </summary>
    public static string escapeNGUISymbols(string s)
    {
        return s.Replace("[", "[[]");
    }

    /// <summary>
    /// The asset of a file under Resources, named with its extension ("Data/Sprites/White.png"), or null; a missing
    /// one is logged unless quiet.
    /// </summary>
    public static T LoadResource<T>(string path, bool quiet = false) where T : UnityEngine.Object
    {
        T asset = Resources.Load<T>(System.IO.Path.ChangeExtension(path, null));
        if (asset == null && !quiet)
            Log("No resource " + path);
        return asset;
    }

    /// <summary>
    /// A day count of 0 or less is an item that never runs out.
    /// </summary>
    public static bool IsInfiniteInDays(int days)
    {
        return days <= 0;
    }

    /// <summary>
    /// NGUI's markup as UGUI's rich text: [rrggbb] and [-] colour, [b] and [i].
    /// </summary>
    public static string ToUguiFormat(string s)
    {
        s = System.Text.RegularExpressions.Regex.Replace(s, @"\[([0-9a-fA-F]{6})\]", "<color=#$1>");
        return s.Replace("[-]", "</color>").Replace("[b]", "<b>").Replace("[/b]", "</b>").Replace("[i]", "<i>").Replace("[/i]", "</i>");
    }

    /// <summary>
    /// The name in the nick colour of that index, as UGUI rich text; unchanged for an index that has no colour (-1).
    /// </summary>
    public static string NickColorUGUI(this string name, int colorIndex)
    {
        ResourceNickColor color;
        if (!ResourceManager.Get().nickColors.TryGetValue(colorIndex, out color))
            return name;
        return "<color=#" + color.color + ">" + name + "</color>";
    }

    /// <summary>
    /// A time in seconds as minutes and seconds: 754 gives "12:34".
    /// </summary>
    public static string beautyTime(int seconds)
    {
        return string.Format("{0:D2}:{1:D2}", seconds / 60, seconds % 60);
    }

    private class CoroutineHost : MonoBehaviour
    {
    }
}
