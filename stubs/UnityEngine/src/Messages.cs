// Part of the engine stand-in: calls a script's message methods by name, public or not, as the engine does.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Messages
    {
        static readonly Dictionary<(Type, string), MethodInfo> cache = new Dictionary<(Type, string), MethodInfo>();

        public static void Send(MonoBehaviour target, string message, params object[] args)
        {
            MethodInfo method = Find(target.GetType(), message);
            if (method == null)
                return;
            try
            {
                method.Invoke(target, method.GetParameters().Length == 0 ? null : args);
            }
            catch (TargetInvocationException e)
            {
                // The engine logs an exception thrown by a script and goes on with the frame.
                Debug.LogException(e.InnerException);
            }
        }

        static MethodInfo Find(Type type, string message)
        {
            if (cache.TryGetValue((type, message), out MethodInfo found))
                return found;
            for (Type t = type; t != null && t.Assembly != typeof(MonoBehaviour).Assembly; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == message && m.GetParameters().Length <= 1)
                    {
                        found = m;
                        break;
                    }
                if (found != null)
                    break;
            }
            cache[(type, message)] = found;
            return found;
        }
    }
}
