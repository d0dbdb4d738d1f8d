using System.Collections;
using System.Globalization;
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
    /// Money and other large counts with thousands separators: 1234567 gives "1,234,567".
    /// </summary>
    public static string ToMoneyNum(this int value)
    {
        return value.ToString("#,0", CultureInfo.InvariantCulture);
    }

    private class CoroutineHost : MonoBehaviour
    {
    }
}
