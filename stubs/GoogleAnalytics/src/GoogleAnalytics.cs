// Stands in for the Google Analytics plugin: the tracker object of the scene (instance, set when it wakes) and the
// screens it was told of, in order.
using System.Collections.Generic;
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour
{
    public static GoogleAnalytics instance;

    public readonly List<string> screens = new List<string>();

    void Awake()
    {
        instance = this;
    }

    public void LogScreen(string title)
    {
        screens.Add(title);
    }
}
