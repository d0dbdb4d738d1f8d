// Stands in for the engine's Time, Debug, Input, KeyCode, Screen and Random (named only). Time is the host's
// (Engine.Frame sets it); the host presses keys with Input.SetKey and sizes the screen with Screen.SetResolution;
// Debug writes to the console.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    // The scripts name UnityEngine.Random only in a using alias, and call nothing of it.
    public static class Random
    {
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }

        public static float time { get; internal set; }

        public static int frameCount { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }

        internal static void LogException(Exception exception)
        {
            Console.Error.WriteLine(exception);
        }
    }

    public enum KeyCode
    {
        E,
        Escape,
        F1,
        F2,
        F3,
        F4,
        F5,
        F6,
        F7,
        F8,
        K,
        LeftShift,
        T
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

        // The host presses (true) or lets go of (false) a key; a press shows in GetKeyDown for the next frame only.
        public static void SetKey(KeyCode key, bool pressed)
        {
            if (pressed && held.Add(key))
                down.Add(key);
            if (!pressed)
                held.Remove(key);
        }

        public static bool GetKey(KeyCode key)
        {
            return held.Contains(key);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return down.Contains(key);
        }

        internal static void EndFrame()
        {
            down.Clear();
        }

        internal static void Clear()
        {
            held.Clear();
            down.Clear();
        }
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1280;

        public static int height { get; private set; } = 720;

        public static int sleepTimeout { get; set; }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }
}
